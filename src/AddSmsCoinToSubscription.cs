using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace valdaRia.Migrations.Migrations
{
    public partial class AddSmsCoinToSubscription : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, the default of 2 is what fills every existing
            // Subscriptions row; without it SQL Server rejects adding the column to a non-empty
            // table.
            migrationBuilder.AddColumn<int>(
                name: "SmsCoin",
                schema: "dbo",
                table: "Subscriptions",
                type: "int",
                nullable: false,
                defaultValue: 2);
        }

        /// <summary>
        /// Dropping the column discards every stored SmsCoin value; re-running Up restores 2 for
        /// all rows, not the earlier counts.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "SmsCoin",
                schema: "dbo",
                table: "Subscriptions");
        }
    }
}
