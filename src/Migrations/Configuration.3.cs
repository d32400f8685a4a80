/*
 * Configures Entity Framework migrations for AdvancedIAP_WinFormsEntities so that only explicit
 * migrations run, and seeds data through a data initializer.
 */
using System.Data.Entity.Migrations;
using Z.Data.Model;

namespace Z.Data.Migrations
{
    public sealed class Configuration : DbMigrationsConfiguration<AdvancedIAP_WinFormsEntities>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            AutomaticMigrationDataLossAllowed = false;
        }

        protected override void Seed(AdvancedIAP_WinFormsEntities context)
        {
            // The supplied context is not passed to the initializer.
            new DataInitializer.DataInitializer_v218().Seed();
        }
    }
}
