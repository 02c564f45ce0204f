/*
 * Adds a TerminalPrinters table whose rows each name a printer and belong to one Terminal row, and
 * removes it again on revert. Up creates the table and then indexes its foreign key column; Down
 * undoes both with a single drop.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class AddTerminalPrinters
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "TerminalPrinters",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    TerminalId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TerminalPrinters", x => x.Id);
                    // Cascade means deleting a Terminal row also deletes its printer rows, so no
                    // TerminalId is left pointing at a missing terminal.
                    table.ForeignKey(
                        name: "FK_TerminalPrinters_Terminal_TerminalId",
                        column: x => x.TerminalId,
                        principalTable: "Terminal",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_TerminalPrinters_TerminalId",
                table: "TerminalPrinters",
                column: "TerminalId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also drops its primary key, its foreign key and
            // IX_TerminalPrinters_TerminalId, so no separate DropIndex or DropForeignKey call is
            // needed.
            migrationBuilder.DropTable(
                name: "TerminalPrinters");
        }
    }
}
