/*
 * Tests the workflow schema migrations against a live MySQL database. Each test rebuilds the
 * schema from scratch up to a chosen migration. It then checks the migration history and
 * information_schema to see whether the ResignationRequest flag column exists and how it is
 * defined.
 */
using System.Linq;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Migrations.Workflow.Tests
{
    // Runs against the database named by WORKFLOW_CONNECTION (stubs/workflow-db starts the stand-in).
    public class MigrationTests
    {
        const string UpdateBasisColEffect = "20220516135602_UpdateBasisColEffect";
        const string AddColumn = "20260330122926_addColumn_IsTermsAndConditionsRead_Table_ResignationRequest";

        // From no migration to the newest, then to the target, as `dotnet ef database update` does.
        static WorkflowContext MigrateTo(string target)
        {
            var context = new WorkflowContext();
            var migrator = context.GetService<IMigrator>();
            // Migrating to "0" reverts everything, so each test starts from an empty history
            // whatever an earlier test left behind.
            migrator.Migrate("0");
            // Null means the newest migration, so going up and then down to the target runs the
            // Down steps under test.
            migrator.Migrate(null);
            migrator.Migrate(target);
            return context;
        }

        /// <summary>
        /// CONCAT_WS skips NULL parts, so a missing default or comment shortens the string.
        /// SingleOrDefault returns null when the column is absent.
        /// </summary>
        static string Column(WorkflowContext context) => context.Database.SqlQuery<string>(
            $"SELECT CONCAT_WS('|', COLUMN_TYPE, IS_NULLABLE, COLUMN_DEFAULT, COLUMN_COMMENT) AS Value FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'ResignationRequest' AND COLUMN_NAME = 'IsTermsAndConditionsRead'")
            .AsEnumerable().SingleOrDefault();

        [Fact]
        public void NewestAddsTheColumnAsFalseToRowsAlreadyThere()
        {
            using var context = MigrateTo(null);
            // Only these two migrations, in this order, may be applied.
            Assert.Equal(new[] { UpdateBasisColEffect, AddColumn }, context.Database.GetAppliedMigrations());
            Assert.Equal("bit(1)|NO|b'0'|هل تمت قراءة الشروط والاحكام بواسطة الموظف (طرف اول)", Column(context));
            // Adding 0 turns the bit(1) value into a number that maps to ulong.
            var flags = context.Database.SqlQuery<ulong>($"SELECT IsTermsAndConditionsRead + 0 AS Value FROM ResignationRequest").ToList();
            // An empty table would let the All check pass trivially, so at least one existing row
            // must be there.
            Assert.NotEmpty(flags);
            Assert.All(flags, flag => Assert.Equal(0UL, flag));
        }

        [Fact]
        public void RevertingTheNewestDropsTheColumn()
        {
            using var context = MigrateTo(UpdateBasisColEffect);
            Assert.Equal(new[] { UpdateBasisColEffect }, context.Database.GetAppliedMigrations());
            Assert.Null(Column(context));
        }

        [Fact]
        public void RevertingUpdateBasisColEffectLeavesNoMigrationApplied()
        {
            using var context = MigrateTo("0");
            Assert.Empty(context.Database.GetAppliedMigrations());
        }
    }
}
