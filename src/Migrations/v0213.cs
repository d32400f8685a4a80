namespace Z.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class v0213 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Reads the Target model snapshot stored as a resource under the same type name; the
        /// resource file must stay alongside this class.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(v0213));
        
        string IMigrationMetadata.Id
        {
            get { return "201708270611295_v0213"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Only rolls back the rename; Up is in the other part of this partial class.
        /// </summary>
        public override void Down()
        {
            RenameTable(name: "Rep.DeviceModel", newName: "Model");
        }
    }
}
