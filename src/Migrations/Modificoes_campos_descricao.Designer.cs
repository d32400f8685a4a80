namespace Z.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Modificoes_campos_descricao : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Modificoes_campos_descricao));
        
        string IMigrationMetadata.Id
        {
            get { return "201504181713257_Modificacoes_campos_descricao"; }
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
