#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250801110920_BackfillDocumentStatusChanges")]
    public partial class BackfillDocumentStatusChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Backfill initial DocumentStatusChange records for existing documents
            migrationBuilder.Sql(@"
                INSERT INTO DocumentStatusChanges (Id, DocumentId, FromStatus, ToStatus, ChangedByUserId, ChangedAt, Remarks, ChangedByJobId, IntegrationLogId, B2CDocumentId, IsCurrent, TransactionId)
                SELECT 
                    NEWID() as Id,
                    d.Id as DocumentId,
                    NULL as FromStatus,
                    d.Status as ToStatus,
                    d.CreatedById as ChangedByUserId,
                    d.UploadDateTime as ChangedAt,
                    N'Initial document creation' as Remarks,
                    NULL as ChangedByJobId,
                    NULL as IntegrationLogId,
                    NULL as B2CDocumentId,
                    CASE WHEN d.Status = 'Pending' THEN 1 ELSE 0 END as IsCurrent,
                    1 as TransactionId
                FROM Documents d
                WHERE d.IsDeleted = 0
                AND d.Status IS NOT NULL
                AND NOT EXISTS (
                    SELECT 1 FROM DocumentStatusChanges dsc WHERE dsc.DocumentId = d.Id
                )
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Note: This is backfill data, we don't remove it in Down migration
            // as it would break current functionality. The data will remain.
        }
    }
}
