namespace Z.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class v021009 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(v021009));

        string IMigrationMetadata.Id
        {
            get { return "201802101009007_v021009"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
