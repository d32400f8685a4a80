/*
 * Configures Entity Framework migrations for HdCatDbContext so schema changes apply only through
 * explicit migrations, seeding nothing.
 */
namespace Z.Data.Migrations
{
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<HdCatDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(HdCatDbContext context)
        {
        }
    }
}
