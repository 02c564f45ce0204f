/*
 * Checks, for consecutive migrations, that the SQL Server script of each step holds the expected
 * statements in both directions. Script creates an AppDbContext, asks its migrator for the T-SQL
 * between two named migrations and collapses white space, so the expected text fits on one line.
 * The theory runs each pair forward and back through Script. The fact scripts everything up to
 * UpdateTerminalsTerminalType and requires the way back to be refused.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;
using Xunit;

namespace Migrations.SqlServer.Tests;

/// <summary>
/// Scripts the migrations as `dotnet ef migrations script` does, through AppDbContext's IMigrator,
/// and reads the T-SQL that the SQL Server provider writes, each run of white space made one space.
/// </summary>
public class MigrationScriptTests
{
    /// <summary>
    /// from and to are migration names, or Migration.InitialDatabase for the empty database. When
    /// from is later than to, the migrator writes the Down scripts instead.
    /// </summary>
    private static string Script(string from, string to)
    {
        // Generating a script reads only the model and the migrations, so the context needs no
        // connection string here.
        using var context = new AppDbContext();
        var script = context.GetService<IMigrator>().GenerateScript(from, to);
        // A null separator array splits on every white-space character, and RemoveEmptyEntries
        // drops the gaps between runs. A parenthesis followed by a line break and four spaces
        // before [Id] therefore becomes "( [Id]", so expected strings must use single spaces.
        return string.Join(' ', script.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>
    /// Each case names two consecutive migrations, then the up and down text. A '|' separates
    /// pieces that are checked one by one, since other script text may lie between them. The last
    /// case checks fragments of raw SQL going up and, going down, only the removal of its history
    /// row.
    /// </summary>
    [Theory]
    [InlineData("UpdateTerminalsTerminalType", "AddTerminalPrinters",
        "CREATE TABLE [TerminalPrinters] ( [Id] uniqueidentifier NOT NULL, [TerminalId] uniqueidentifier NOT NULL, [Name] nvarchar(max) NOT NULL, CONSTRAINT [PK_TerminalPrinters] PRIMARY KEY ([Id]), CONSTRAINT [FK_TerminalPrinters_Terminal_TerminalId] FOREIGN KEY ([TerminalId]) REFERENCES [Terminal] ([Id]) ON DELETE CASCADE );|CREATE INDEX [IX_TerminalPrinters_TerminalId] ON [TerminalPrinters] ([TerminalId]);",
        "DROP TABLE [TerminalPrinters];")]
    [InlineData("AddTerminalPrinters", "AddPrinterTerminalIdFieldsToTerminal",
        "ALTER TABLE [Terminal] ADD [PrinterTerminalId] uniqueidentifier NULL;",
        "ALTER TABLE [Terminal] DROP COLUMN [PrinterTerminalId];")]
    [InlineData("AddPrinterTerminalIdFieldsToTerminal", "MakeLocationIdNullableInTerminal",
        "ALTER TABLE [Terminal] ALTER COLUMN [LocationId] uniqueidentifier NULL;",
        "UPDATE [Terminal] SET [LocationId] = '00000000-0000-0000-0000-000000000000' WHERE [LocationId] IS NULL; ALTER TABLE [Terminal] ALTER COLUMN [LocationId] uniqueidentifier NOT NULL;")]
    [InlineData("MakeLocationIdNullableInTerminal", "AddIsSystemBaseUnitToUOM",
        "ALTER TABLE [UOMs] ADD [IsSystemBaseUnit] bit NOT NULL DEFAULT CAST(0 AS bit);",
        "ALTER TABLE [UOMs] DROP COLUMN [IsSystemBaseUnit];")]
    [InlineData("AddIsSystemBaseUnitToUOM", "CreateSupplierProductTypeTable",
        "CREATE TABLE [SupplierProductTypes] ( [Id] uniqueidentifier NOT NULL, [Name] nvarchar(max) NOT NULL, CONSTRAINT [PK_SupplierProductTypes] PRIMARY KEY ([Id]) );",
        "DROP TABLE [SupplierProductTypes];")]
    [InlineData("CreateSupplierProductTypeTable", "RemoveSuppliesEggsFromSupplier",
        "ALTER TABLE [Suppliers] DROP COLUMN [SuppliesEggs];",
        "ALTER TABLE [Suppliers] ADD [SuppliesEggs] bit NOT NULL DEFAULT CAST(0 AS bit);")]
    [InlineData("RemoveSuppliesEggsFromSupplier", "AddOperationTypeToDocumentType",
        "ALTER TABLE [DocumentTypes] ADD [OperationType] int NOT NULL DEFAULT 0;",
        "ALTER TABLE [DocumentTypes] DROP COLUMN [OperationType];")]
    [InlineData("AddOperationTypeToDocumentType", "InsertSupplierReturnIntoDocumentTypeTable",
        "INSERT INTO [DocumentTypes] ([Id], [Name]) VALUES ('ccf6155b-39fe-4749-bd25-9419bc9d7d54', N'SupplierReturn');",
        "DELETE FROM [DocumentTypes] WHERE [Id] = 'ccf6155b-39fe-4749-bd25-9419bc9d7d54';")]
    [InlineData("InsertSupplierReturnIntoDocumentTypeTable", "AddHasAccumulatorToEggGrader",
        "ALTER TABLE [EggGraders] ADD [HasAccumulator] bit NOT NULL DEFAULT CAST(0 AS bit);|UPDATE [ConfigChangeLog] SET [EntityType] = N'FarmGovernanceConfig' WHERE [Id] = '48af5b77-70bd-478f-84b5-d27a0084d0b7';|UPDATE [ConfigChangeLog] SET [EntityType] = N'GoldenSettingConfig' WHERE [Id] = 'f2d8a1fa-4538-40fc-a1e3-dddafc5d26fc';|UPDATE [FcrTargets] SET [SpecificFCRTarget] = 2.0999999999999996E0 WHERE [Id] = 'ad0e88b3-10c4-4eaf-a9c2-f803bd38e016';",
        "ALTER TABLE [EggGraders] DROP COLUMN [HasAccumulator];|UPDATE [ConfigChangeLog] SET [EntityType] = N'EggGraderSettingConfig' WHERE [Id] = '48af5b77-70bd-478f-84b5-d27a0084d0b7';|UPDATE [ConfigChangeLog] SET [EntityType] = N'FarmGovernanceConfig' WHERE [Id] = 'f2d8a1fa-4538-40fc-a1e3-dddafc5d26fc';|UPDATE [FcrTargets] SET [SpecificFCRTarget] = 1.4699999999999998E0 WHERE [Id] = 'ad0e88b3-10c4-4eaf-a9c2-f803bd38e016';")]
    [InlineData("AddHasAccumulatorToEggGrader", "AddProductionRunStatusToProductionRun",
        "ALTER TABLE [ProductionRuns] ADD [ProductionRunStatus] int NOT NULL DEFAULT 0;",
        "ALTER TABLE [ProductionRuns] DROP COLUMN [ProductionRunStatus];")]
    [InlineData("AddProductionRunStatusToProductionRun", "AddDateLayDateAndEggProductionSystemIdToProductionRun",
        "ALTER TABLE [ProductionRuns] ADD [Date] datetime2 NULL;|ALTER TABLE [ProductionRuns] ADD [LayDate] datetime2 NULL;|ALTER TABLE [ProductionRuns] ADD [EggProductionSystemId] uniqueidentifier NULL;",
        "ALTER TABLE [ProductionRuns] DROP COLUMN [Date];|ALTER TABLE [ProductionRuns] DROP COLUMN [LayDate];|ALTER TABLE [ProductionRuns] DROP COLUMN [EggProductionSystemId];")]
    [InlineData("AddDateLayDateAndEggProductionSystemIdToProductionRun", "BackfillDocumentStatusChanges",
        "INSERT INTO DocumentStatusChanges (Id, DocumentId, FromStatus, ToStatus,|FROM Documents d WHERE d.IsDeleted = 0",
        "BEGIN TRANSACTION; DELETE FROM [__EFMigrationsHistory] WHERE [MigrationId] = N'20250801110920_BackfillDocumentStatusChanges'; COMMIT;")]
    public void UpAndDownWriteTheirChange(string previous, string migration, string up, string down)
    {
        // Forward direction: previous is the older migration, so this is the Up script of
        // migration alone.
        var upScript = Script(previous, migration);
        foreach (var statement in up.Split('|'))
        {
            // Assert.Contains on strings is a case-sensitive substring check, so each piece must
            // match the normalised script character for character.
            Assert.Contains(statement, upScript);
        }

        // Swapping the names scripts the same step backwards, which runs the migration's Down
        // method.
        var downScript = Script(migration, previous);
        foreach (var statement in down.Split('|'))
        {
            Assert.Contains(statement, downScript);
        }
    }

    [Fact]
    public void UpdateTerminalsTerminalTypeGoesForwardButRefusesRevert()
    {
        // Going forward, dropping Type must be directly followed by renaming Capabilities to
        // TerminalType. sp_rename keeps the column's existing values, which dropping and re-adding
        // it would lose.
        Assert.Contains(
            "ALTER TABLE [Terminal] DROP COLUMN [Type]; EXEC sp_rename N'[Terminal].[Capabilities]', N'TerminalType', 'COLUMN';",
            Script(Migration.InitialDatabase, "UpdateTerminalsTerminalType"));
        // Scripting back to the empty database must throw NotSupportedException instead of
        // returning a script.
        Assert.Throws<NotSupportedException>(() => Script("UpdateTerminalsTerminalType", Migration.InitialDatabase));
    }
}
