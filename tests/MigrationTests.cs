/*
 * Checks the order of the migrations and the T-SQL each step generates going up and down. Each
 * test asks the migrator for a script between two migrations, where "0" means the empty database,
 * then checks that expected statements appear in the listed order. Script builds a fresh context
 * per call, and InOrder only checks order, so other text may sit between the expected pieces.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using valdaRia.Domain.Core.Models;
using Xunit;

namespace valdaRia.Migrations.Tests
{
    public class MigrationTests
    {
        // The T-SQL that the context's migrator generates to go from one migration to another.
        private static string Script(string from, string to)
        {
            using var context = new ValdaRiaDbContext();
            return context.GetService<IMigrator>().GenerateScript(from, to);
        }

        /// <summary>
        /// Searches each part from the end of the previous match, ordinally. For the script "B A B"
        /// with parts "A", "B", A is found at 2 and B at 4, so it passes; the parts "B", "B", "A"
        /// would fail.
        /// </summary>
        private static void InOrder(string script, params string[] parts)
        {
            var at = 0;
            foreach (var part in parts)
            {
                var found = script.IndexOf(part, at, StringComparison.Ordinal);
                Assert.True(found >= 0, $"'{part}' missing after offset {at} in:\n{script}");
                at = found + part.Length;
            }
        }

        [Fact]
        public void AddSubscriptionTables_RunsFirst_CreatesBothTables_DownDropsDetailsFirst()
        {
            using (var context = new ValdaRiaDbContext())
            {
                // Compares the full list of migration ids exactly, so adding or reordering a
                // migration breaks this check.
                Assert.Equal(
                    new[] { "20260313065500_AddSubscriptionTables", "20260313070237_AddSmsCoinToSubscription", "20260318032751_AlterSmsCoinToDecimal" },
                    context.Database.GetMigrations());
            }
            InOrder(Script("0", "AddSubscriptionTables"),
                "CREATE TABLE [dbo].[Subscriptions]",
                "CREATE TABLE [dbo].[SubscriptionDetails]",
                "FOREIGN KEY ([SubscriptionId]) REFERENCES [dbo].[Subscriptions] ([Id])");
            // SubscriptionDetails has the foreign key to Subscriptions, so it must be dropped
            // first.
            InOrder(Script("AddSubscriptionTables", "0"),
                "DROP TABLE [dbo].[SubscriptionDetails];",
                "DROP TABLE [dbo].[Subscriptions];");
        }

        [Fact]
        public void AddSmsCoinToSubscription_AddsIntWithDefault2_DownDropsIt()
        {
            InOrder(Script("AddSubscriptionTables", "AddSmsCoinToSubscription"),
                "ALTER TABLE [dbo].[Subscriptions] ADD [SmsCoin] int NOT NULL DEFAULT 2;");
            InOrder(Script("AddSmsCoinToSubscription", "AddSubscriptionTables"),
                "ALTER TABLE [dbo].[Subscriptions] DROP COLUMN [SmsCoin];");
        }

        [Fact]
        public void AlterSmsCoinToDecimal_FillsNullsBeforeAlter_DownGoesBackToInt()
        {
            // The NULL fill must come before the NOT NULL alter, which would fail on any row still
            // holding NULL.
            InOrder(Script("AddSmsCoinToSubscription", "AlterSmsCoinToDecimal"),
                "UPDATE dbo.Subscriptions",
                "SET SmsCoin = 2",
                "WHERE SmsCoin IS NULL",
                "ALTER TABLE [dbo].[Subscriptions] ALTER COLUMN [SmsCoin] decimal(18,2) NOT NULL;",
                "ALTER TABLE [dbo].[Subscriptions] ADD DEFAULT 2.0 FOR [SmsCoin];");
            // Going to "0" undoes each migration newest first: back to int, then the default of 2
            // is restored, then the column is dropped.
            InOrder(Script("AlterSmsCoinToDecimal", "0"),
                "ALTER TABLE [dbo].[Subscriptions] ALTER COLUMN [SmsCoin] int NOT NULL;",
                "ALTER TABLE [dbo].[Subscriptions] ADD DEFAULT 2 FOR [SmsCoin];",
                "ALTER TABLE [dbo].[Subscriptions] DROP COLUMN [SmsCoin];");
        }
    }
}
