/*
 * Sets up migrations for the ZService context, with automatic migrations turned on and an empty
 * seed step.
 */
namespace Z.Data.Migrations
{
    using Z.Core;
    using System.Data.Entity.Migrations;
    
    public sealed class Configuration : Z.Core.MigrationWithSeedDataSemeadura<Context.ZService>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
        }
        
        /// <summary>
        /// Left empty, so this override adds no data.
        /// </summary>
        protected override void Seed(Z.Data.Context.ZService context)
        {
        }
    }
}
