using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts; // AppDbContext'in bulunduğu namespace

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250703152157_AddDateLayDateAndEggProductionSystemIdToProductionRun")]
    public partial class AddDateLayDateAndEggProductionSystemIdToProductionRun : Migration
    {
    }
}
