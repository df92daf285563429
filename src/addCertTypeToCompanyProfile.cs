using valdaRia.Domain.Core.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace valdaRia.Migrations.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ValdaRiaDbContext))]
    [Migration("20251118105026_addCertTypeToCompanyProfile")]
    public partial class addCertTypeToCompanyProfile : Migration
    {
    }
}
