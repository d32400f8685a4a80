namespace Z.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class AddedTable_Configuracao_SmtpServer_AddedTable_EmailSendHistory : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(AddedTable_Configuracao_SmtpServer_AddedTable_EmailSendHistory));
        
        string IMigrationMetadata.Id
        {
            get { return "201504250439540_AddedTable_Configuracao_SmtpServer_AddedTable_EmailSendHistory"; }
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
