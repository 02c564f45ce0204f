using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations;

[DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
[Migration("20250513144201_AddIsSystemBaseUnitToUOM")]
public partial class AddIsSystemBaseUnitToUOM : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.AddColumn<bool>(
            name: "IsSystemBaseUnit",
            table: "UOMs",
            type: "bit",
            nullable: false,
            defaultValue: false);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "IsSystemBaseUnit",
            table: "UOMs");
    }
}
