namespace Z.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Tabela_UsuarioPerfil_Realacionamento1x1_com_Usuario : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Tabela_UsuarioPerfil_Realacionamento1x1_com_Usuario));
        
        string IMigrationMetadata.Id
        {
            get { return "201503062155036_Tabela_UsuarioPerfil_Realacionamento1x1_com_Usuario"; }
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
