using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace valdaRia.Migrations.Migrations
{
    /// <inheritdoc />
    public partial class DateReqenerated : Migration
    {
    }
}
