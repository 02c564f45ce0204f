using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
    [Migration("20250516011528_CreateSupplierProductTypeTable")]
    public partial class CreateSupplierProductTypeTable : Migration
    {
        /// <summary>
        /// EF Core creates migrations by reflection, so this class needs a public parameterless
        /// constructor; it takes no setup.
        /// </summary>
        public CreateSupplierProductTypeTable()
        {
        }
    }
}
