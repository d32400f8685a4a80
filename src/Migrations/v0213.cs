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
        /// Renames the device-repair table Rep.Model to Rep.DeviceModel, the name the DeviceModel
        /// entity maps to.
        /// </summary>
        public override void Up()
        {
            RenameTable(name: "Rep.Model", newName: "DeviceModel");
        }
        
        /// <summary>
        /// Only rolls back the rename that Up makes.
        /// </summary>
        public override void Down()
        {
            RenameTable(name: "Rep.DeviceModel", newName: "Model");
        }
    }
}
