using valdaRia.Domain.Core.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace valdaRia.Migrations.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ValdaRiaDbContext))]
    [Migration("20260313070237_AddSmsCoinToSubscription")]
    public partial class AddSmsCoinToSubscription : Migration
    {
        /// <summary>
        /// EF Core creates migrations through a public parameterless constructor; the attributes
        /// above bind it to the context and set its order.
        /// </summary>
        public AddSmsCoinToSubscription()
        {
        }
    }
}
