/*
 * Adds a required HasAccumulator flag to egg graders and moves three seeded rows to new values;
 * Down drops the flag and puts the earlier values back. The model these steps target comes from a
 * shared seeded-tables builder.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations;

[DbContext(typeof(AppDbContext))]
[Migration("20250701153004_AddHasAccumulatorToEggGrader")]
public partial class AddHasAccumulatorToEggGrader : Migration
{
    #region Methods

    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Non-nullable with a default of false, so rows already in EggGraders get false instead of
        // the add failing for lack of a value.
        migrationBuilder.AddColumn<bool>(
            name: "HasAccumulator",
            table: "EggGraders",
            type: "bit",
            nullable: false,
            defaultValue: false);

        // Together with the next call, the first row takes the type name the second row held
        // before Up, and the second row moves on to GoldenSettingConfig.
        migrationBuilder.UpdateData(
            table: "ConfigChangeLog",
            keyColumn: "Id",
            keyValue: Guid.Parse("48af5b77-70bd-478f-84b5-d27a0084d0b7"),
            column: "EntityType",
            value: "FarmGovernanceConfig");

        migrationBuilder.UpdateData(
            table: "ConfigChangeLog",
            keyColumn: "Id",
            keyValue: Guid.Parse("f2d8a1fa-4538-40fc-a1e3-dddafc5d26fc"),
            column: "EntityType",
            value: "GoldenSettingConfig");

        // Sets the single FcrTargets row's target; Down writes back 1.4699999999999998.
        migrationBuilder.UpdateData(
            table: "FcrTargets",
            keyColumn: "Id",
            keyValue: Guid.Parse("ad0e88b3-10c4-4eaf-a9c2-f803bd38e016"),
            column: "SpecificFCRTarget",
            value: 2.0999999999999996);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Any HasAccumulator values stored since Up are lost here.
        migrationBuilder.DropColumn(
            name: "HasAccumulator",
            table: "EggGraders");

        // Restores the first row's earlier type name; the second row then returns to
        // FarmGovernanceConfig, the value Up gave to the first.
        migrationBuilder.UpdateData(
            table: "ConfigChangeLog",
            keyColumn: "Id",
            keyValue: Guid.Parse("48af5b77-70bd-478f-84b5-d27a0084d0b7"),
            column: "EntityType",
            value: "EggGraderSettingConfig");

        migrationBuilder.UpdateData(
            table: "ConfigChangeLog",
            keyColumn: "Id",
            keyValue: Guid.Parse("f2d8a1fa-4538-40fc-a1e3-dddafc5d26fc"),
            column: "EntityType",
            value: "FarmGovernanceConfig");

        migrationBuilder.UpdateData(
            table: "FcrTargets",
            keyColumn: "Id",
            keyValue: Guid.Parse("ad0e88b3-10c4-4eaf-a9c2-f803bd38e016"),
            column: "SpecificFCRTarget",
            value: 1.4699999999999998);
    }

    /// <summary>
    /// Up's UpdateData calls name no column types; EF takes them from this model.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
        => InsertSupplierReturnIntoDocumentTypeTable.BuildSeededTables(modelBuilder);

    #endregion
}
