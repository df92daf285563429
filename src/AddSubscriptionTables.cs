/*
 * Defines a database migration that adds two SQL Server tables in the dbo schema: Subscriptions,
 * and SubscriptionDetails, whose rows each belong to one subscription through a cascading foreign
 * key. Up creates the parent table before the child and indexes the foreign key column. Down
 * removes them in reverse order, so no constraint is left pointing at a dropped table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using valdaRia.Domain.Core.Models;

#nullable disable

namespace valdaRia.Migrations.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ValdaRiaDbContext))]
    [Migration("20260313065500_AddSubscriptionTables")]
    public partial class AddSubscriptionTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity seed and increment of 1, 1 number the first inserted row 1, the next 2,
            // and so on.
            migrationBuilder.CreateTable(
                name: "Subscriptions",
                schema: "dbo",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Subscriptions", x => x.Id);
                });

            // This table must come after Subscriptions because its foreign key references that
            // table.
            migrationBuilder.CreateTable(
                name: "SubscriptionDetails",
                schema: "dbo",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SubscriptionId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SubscriptionDetails", x => x.Id);
                    // With cascade, deleting a subscription also deletes all of its detail rows.
                    table.ForeignKey(
                        name: "FK_SubscriptionDetails_Subscriptions_SubscriptionId",
                        column: x => x.SubscriptionId,
                        principalSchema: "dbo",
                        principalTable: "Subscriptions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // This index supports lookups of details by subscription.
            migrationBuilder.CreateIndex(
                name: "IX_SubscriptionDetails_SubscriptionId",
                schema: "dbo",
                table: "SubscriptionDetails",
                column: "SubscriptionId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The child table is dropped first, since dropping Subscriptions while the foreign key
            // still references it would fail.
            migrationBuilder.DropTable(
                name: "SubscriptionDetails",
                schema: "dbo");

            migrationBuilder.DropTable(
                name: "Subscriptions",
                schema: "dbo");
        }
    }
}
