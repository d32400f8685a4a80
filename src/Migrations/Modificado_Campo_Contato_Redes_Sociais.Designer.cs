namespace Z.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Modificado_Campo_Contato_Redes_Sociais : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Modificado_Campo_Contato_Redes_Sociais));
        
        string IMigrationMetadata.Id
        {
            get { return "201504201359224_Modificado_Campo_Contato_Redes_Sociais"; }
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
