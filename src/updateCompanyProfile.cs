using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace valdaRia.Migrations.Migrations
{
    /// <inheritdoc />
    public partial class updateCompanyProfile : Migration
    {
    }
}
