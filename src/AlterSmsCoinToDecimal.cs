/*
 * Changes the SmsCoin column of dbo.Subscriptions from int to a non-nullable decimal(18,2) with
 * default 2. Up fills nulls before altering the column, and Down turns it back into an int.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace valdaRia.Migrations.Migrations
{
    /// <inheritdoc />
    public partial class AlterSmsCoinToDecimal : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing NULL rows must get a value first, because otherwise the NOT NULL change
            // below would fail on them.
            migrationBuilder.Sql(@"
                UPDATE dbo.Subscriptions
                SET SmsCoin = 2
                WHERE SmsCoin IS NULL
            ");

            // decimal(18,2) keeps two fractional digits, so 2 is stored as 2.00.
            migrationBuilder.AlterColumn<decimal>(
                name: "SmsCoin",
                table: "Subscriptions",
                type: "decimal(18,2)",
                nullable: false,
                defaultValue: 2m,
                schema: "dbo",
                oldClrType: typeof(int),
                oldType: "int",
                oldDefaultValue: 2);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Going back to int loses any fractional part of stored values, such as the .5 in 1.5.
            migrationBuilder.AlterColumn<int>(
                name: "SmsCoin",
                table: "Subscriptions",
                type: "int",
                nullable: false,
                defaultValue: 2,
                schema: "dbo",
                oldClrType: typeof(decimal),
                oldType: "decimal(18,2)",
                oldDefaultValue: 2m);
        }
    }
}
