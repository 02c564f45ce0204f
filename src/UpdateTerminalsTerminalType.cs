/*
 * Entity Framework Core migration that reshapes the Terminal table, discarding its Type column and
 * turning Capabilities into TerminalType.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250404150350_UpdateTerminalsTerminalType")]
    public partial class UpdateTerminalsTerminalType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Any values stored in Type are permanently lost when this step runs.
            migrationBuilder.DropColumn(
                name: "Type",
                table: "Terminal");

            // Renaming instead of dropping and re-adding keeps each row's Capabilities value,
            // which becomes its TerminalType value.
            migrationBuilder.RenameColumn(
                name: "Capabilities",
                table: "Terminal",
                newName: "TerminalType");
        }
    }
}
