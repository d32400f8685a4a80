namespace Z.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class ModificadoNavigationEmailSendHistory : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ModificadoNavigationEmailSendHistory));
        
        string IMigrationMetadata.Id
        {
            get { return "201504261211338_ModificadoNavigationEmailSendHistory"; }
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
