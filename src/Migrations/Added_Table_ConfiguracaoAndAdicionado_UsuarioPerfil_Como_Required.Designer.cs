namespace Z.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Added_Table_ConfiguracaoAndAdicionado_UsuarioPerfil_Como_Required : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Added_Table_ConfiguracaoAndAdicionado_UsuarioPerfil_Como_Required));
        
        string IMigrationMetadata.Id
        {
            get { return "201504171828362_Added_Table_ConfiguracaoAndAdicionado_UsuarioPerfil_Como_Required"; }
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
