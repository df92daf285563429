using Microsoft.EntityFrameworkCore;

namespace valdaRia.Domain.Core.Models
{
    /// <summary>
    /// The back end's context, with only what these migrations use. The EF tools create it; the
    /// connection string comes from them (`dotnet ef database update --connection "…"`).
    /// </summary>
    public class ValdaRiaDbContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
            => optionsBuilder.UseSqlServer();
    }
}
