namespace Z.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class OfertaTrabalho_Salvar_False_Para_Vaga_Aberta : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(OfertaTrabalho_Salvar_False_Para_Vaga_Aberta));
        
        string IMigrationMetadata.Id
        {
            get { return "201503081548337_OfertaTrabalho_Salvar_False_Para_Vaga_Aberta"; }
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
