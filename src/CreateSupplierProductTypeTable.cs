/*
 * Defines an Entity Framework Core migration for SQL Server that adds a SupplierProductTypes table
 * with a Guid key and a required name. Up creates the table and Down drops it, so the schema can
 * be rolled back.
 */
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
        public CreateSupplierProductTypeTable()
        {
        }

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Neither column has a default, so every inserted row must supply both its Id and its
            // Name.
            migrationBuilder.CreateTable(
                name: "SupplierProductTypes",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SupplierProductTypes", x => x.Id);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row stored in it.
            migrationBuilder.DropTable(
                name: "SupplierProductTypes");
        }
    }
}
