#pragma warning disable 1591

namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Initial : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "Common.Lookup",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Description = c.String(nullable: false, maxLength: 256),
                        Code = c.String(nullable: false),
                        Value = c.String(nullable: false),
                        DisplayOrder = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "Common.LookupRelation",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        LookupID = c.Int(nullable: false),
                        RelatedLookupID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "Common.Setting",
                c => new
                    {
                        SettingID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 50),
                        Value = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.SettingID);
            
            CreateTable(
                "Common.SystemLog",
                c => new
                    {
                        SystemLogID = c.Int(nullable: false, identity: true),
                        SessionId = c.Int(nullable: false),
                        MachineName = c.String(nullable: false, maxLength: 100),
                        ProcessId = c.Int(nullable: false),
                        StartTime = c.DateTime(nullable: false),
                        EndTime = c.DateTime(nullable: false),
                        ApplicationId = c.String(nullable: false, maxLength: 50),
                        Message = c.String(nullable: false, maxLength: 500),
                        ControllerId = c.Int(nullable: false),
                        ActionId = c.Int(nullable: false),
                        PageName = c.Int(nullable: false),
                        LogTypeId = c.Int(nullable: false),
                        LogSeverityId = c.Int(nullable: false),
                        UserId = c.Int(nullable: false),
                        FullMessage = c.Double(nullable: false),
                        IpAddress = c.Int(nullable: false),
                        ClientId = c.Int(nullable: false),
                        Browser = c.String(nullable: false, maxLength: 50),
                        HostName = c.String(nullable: false, maxLength: 100),
                        UserAgent = c.String(nullable: false, maxLength: 20),
                        ReferringURL = c.String(nullable: false, maxLength: 20),
                        MethodUsed = c.String(nullable: false, maxLength: 20),
                        QueryString = c.String(nullable: false, maxLength: 50),
                        ApiUse = c.String(nullable: false, maxLength: 50),
                        Referral = c.String(nullable: false, maxLength: 50),
                        EmailId = c.String(nullable: false, maxLength: 100),
                        CreatedBy = c.String(nullable: false, maxLength: 100),
                        CreatedDate = c.DateTime(nullable: false),
                        PreviousValue = c.String(nullable: false),
                        Expanded1 = c.Boolean(nullable: false),
                        Expanded2 = c.Int(nullable: false),
                        Expanded3 = c.DateTime(nullable: false),
                        Expanded4 = c.DateTime(nullable: false),
                        Expanded5 = c.Double(nullable: false),
                        Expanded6 = c.Int(nullable: false),
                        Expanded7 = c.Boolean(nullable: false),
                        Expanded8 = c.Double(nullable: false),
                        Expanded9 = c.Boolean(nullable: false),
                        Expanded10 = c.Double(nullable: false),
                        Expanded11 = c.Boolean(nullable: false),
                        Expanded12 = c.Int(nullable: false),
                        Expanded13 = c.Double(nullable: false),
                        Expanded14 = c.Double(nullable: false),
                        Expanded15 = c.Boolean(nullable: false),
                        Expanded16 = c.Double(nullable: false),
                        Expanded17 = c.Boolean(nullable: false),
                        Expanded18 = c.Double(nullable: false),
                        Expanded19 = c.Boolean(nullable: false),
                        Expanded20 = c.Int(nullable: false),
                        Expanded21 = c.Int(nullable: false),
                        Expanded22 = c.Int(nullable: false),
                        Expanded23 = c.Boolean(nullable: false),
                        Expanded24 = c.Int(nullable: false),
                        Expanded25 = c.Int(nullable: false),
                        Expanded26 = c.Int(nullable: false),
                        Expanded27 = c.Binary(),
                        LastModifiedOn = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.SystemLogID);
            
            CreateTable(
                "Common.SystemLogType",
                c => new
                    {
                        SystemLogTypeID = c.Int(nullable: false, identity: true),
                        Value = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.SystemLogTypeID);
            
            CreateTable(
                "Common.Tenant",
                c => new
                    {
                        TenantID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 100),
                        IsActive = c.Boolean(nullable: false),
                        Code = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.TenantID);
            
        }
        
        public override void Down()
        {
            DropTable("Common.Tenant");
            DropTable("Common.SystemLogType");
            DropTable("Common.SystemLog");
            DropTable("Common.Setting");
            DropTable("Common.LookupRelation");
            DropTable("Common.Lookup");
        }
    }
}
