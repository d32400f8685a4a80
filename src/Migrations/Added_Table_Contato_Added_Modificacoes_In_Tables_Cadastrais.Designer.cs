namespace Z.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Added_Table_Contato_Added_Modificacoes_In_Tables_Cadastrais : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Added_Table_Contato_Added_Modificacoes_In_Tables_Cadastrais));
        
        string IMigrationMetadata.Id
        {
            get { return "201504101737022_Added_Table_Contato_Added_Modificacoes_In_Tables_Cadastrais"; }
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
