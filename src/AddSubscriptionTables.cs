using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace valdaRia.Migrations.Migrations
{
    /// <inheritdoc />
    public partial class AddSubscriptionTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops SubscriptionDetails before Subscriptions; keep this order when editing, so the
            // details table is always removed first.
            migrationBuilder.DropTable(
                name: "SubscriptionDetails",
                schema: "dbo");

            // Subscriptions goes last, once its details table is already gone.
            migrationBuilder.DropTable(
                name: "Subscriptions",
                schema: "dbo");
        }
    }
}
