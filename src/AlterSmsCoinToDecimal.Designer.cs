using valdaRia.Domain.Core.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace valdaRia.Migrations.Migrations
{
    [DbContext(typeof(ValdaRiaDbContext))]
    [Migration("20260318032751_AlterSmsCoinToDecimal")]
    public partial class AlterSmsCoinToDecimal : Migration
    {
    }
}
