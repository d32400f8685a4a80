using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using Xunit;
using Z.Data.Migrations;

namespace Z.Data.Tests
{
    public class MigrationTests
    {
        [Fact]
        public void Migrator_lists_the_chain_in_order_and_scripts_Initial_first()
        {
            // EF asks the server its version and engine edition before it builds the model.
            Assert.NotNull(StandIns.SqlServer);
            var migrator = new DbMigrator(new Configuration());

            Assert.Equal(new[]
            {
                "201706041257016_Initial", "201706291356068_v0210", "201708181230303_v0211",
                "201708270611295_v0213", "201711052032418_v02105", "201711071946256_v02106",
                "201712081114586_v021007", "201712220857340_v021008", "201802101009007_v021009",
                "201805251225170_v021010", "201808281630326_v021011", "201811180113564_v218",
            }, migrator.GetLocalMigrations());

            // From an empty database to v218: Initial's first table opens the script. Scripting
            // also throws if the model has changes past v218's Target.
            string script = new MigratorScriptingDecorator(migrator).ScriptUpdate(null, null);
            string[] lines = script.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("IF schema_id('acc') IS NULL", lines[0]);
            Assert.Equal("CREATE TABLE [acc].[AccountChart] (", lines[2]);
        }
    }
}
