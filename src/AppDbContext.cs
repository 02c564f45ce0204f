using Microsoft.EntityFrameworkCore;

namespace Shared.Data.DbContexts;

/// <summary>
/// The context the migrations belong to. EF's tools create it with no arguments; the connection
/// string comes from the caller (<c>dotnet ef database update --connection "…"</c>).
/// </summary>
public class AppDbContext : DbContext
{
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        => optionsBuilder.UseSqlServer();
}
