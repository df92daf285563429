using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using valdaRia.Domain.Core.Models;

#nullable disable

namespace valdaRia.Migrations.Migrations
{
    [DbContext(typeof(ValdaRiaDbContext))]
    [Migration("20260313070028_AddSubscriptionDetailItemsTable")]
    public partial class AddSubscriptionDetailItemsTable : Migration
    {
    }
}
