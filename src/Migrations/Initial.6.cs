namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            this.CreateTable(
                    "dbo.tblAdvices",
                    c => new
                        {
                            Id = c.Long(nullable: false, identity: true),
                            OwnerId = c.Long(nullable: false),
                            Title = c.String(nullable: false, maxLength: 500),
                            Tag = c.Int(nullable: false),
                            Date = c.DateTime(nullable: false, storeType: "date"),
                            Phone = c.String(nullable: false, maxLength: 50, unicode: false),
                            StartTime = c.DateTime(nullable: false, storeType: "date"),
                            EndTime = c.DateTime(nullable: false, storeType: "date"),
                            Place = c.Double(nullable: false),
                            Type = c.Int(),
                            IsRepet = c.Boolean(nullable: false),
                            FirstEntryDate = c.DateTime(nullable: false, storeType: "date"),
                            Staff = c.Double(nullable: false),
                            UpdateTime = c.DateTime(nullable: false, storeType: "date"),
                            IsDeleted = c.Boolean(nullable: false),
                            CreateTime = c.DateTime(nullable: false, storeType: "date"),
                            CreateStaff = c.Double(nullable: false),
                            UpdateStaff = c.Double(nullable: false),
                            Timestamp = c.String(nullable: false),
                            PublishTime = c.DateTime(nullable: false, storeType: "date"),
                            PublishStaff = c.Double(nullable: false),
                            IsEndTimeValid = c.Boolean(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            this.CreateTable(
                    "dbo.tblConfigures",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            Notice = c.String(nullable: false, maxLength: 500),
                            ChildPullNotice = c.String(maxLength: 500),
                            VersionCode = c.Double(nullable: false),
                            UpdateTime = c.DateTime(nullable: false, storeType: "date"),
                            ChildPullNoticeNew = c.String(maxLength: 500),
                            Version = c.String(maxLength: 50),
                            Status = c.Int(nullable: false),
                            HelpH5Url = c.String(maxLength: 50),
                            HelpH5UrlNew = c.String(maxLength: 50),
                            FlowerUrl = c.String(maxLength: 50),
                            FlowerBottomUrl = c.String(maxLength: 50),
                            FlowerIconUrl = c.String(maxLength: 50),
                            FlowerBackUrl = c.String(maxLength: 50),
                            ADImgPath = c.String(maxLength: 50),
                            QRTopText = c.String(),
                            QRBackImgMain = c.String(maxLength: 50),
                            QRBackImgSub = c.String(maxLength: 50),
                            QRMidText = c.String(maxLength: 50),
                            QRBottomText = c.String(maxLength: 50),
                            QRTextSize = c.String(maxLength: 5),
                            AdBackGroundImage = c.String(maxLength: 50),
                            AdText = c.String(maxLength: 50),
                            AdTextColor = c.String(maxLength: 50),
                            AdRotajitonImage = c.String(maxLength: 50),
                            AdTextSize = c.String(maxLength: 5),
                            IsShowVip = c.Boolean(nullable: false),
                            ADText = c.String(maxLength: 100),
                            AndroidVersionCode = c.Int(nullable: false),
                            AndroidUpdateLog = c.String(maxLength: 50),
                            AndroidApkMD5 = c.String(maxLength: 50),
                            AndroidNotupdateText = c.String(maxLength: 50),
                            AndroidShowDownUri = c.String(maxLength: 50),
                            AndroidFlag = c.String(maxLength: 5),
                            IOSUpdateLog = c.String(maxLength: 50),
                            IOSApkMD5 = c.String(maxLength: 50),
                            IOSNotupdateText = c.String(maxLength: 50),
                            IOSShowDownUri = c.String(maxLength: 50),
                            AndroidDownUri = c.String(maxLength: 50),
                            IOSDownUri = c.String(maxLength: 50),
                            AdRotajitonText = c.String(maxLength: 50),
                            IOSFlag = c.String(maxLength: 5),
                            AdRotajitonTextColor = c.String(maxLength: 50),
                            FlowerText = c.String(maxLength: 50),
                            AndroidApkSize = c.Int(nullable: false),
                            AndroidIsForceUpdate = c.Double(nullable: false),
                            IOSApkSize = c.Int(nullable: false),
                            IOSIsForceUpdate = c.Double(nullable: false),
                            IOSVersionCode = c.Double(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            this.CreateTable(
                    "dbo.tblMain",
                    c => new
                        {
                            Id = c.Long(nullable: false, identity: true),
                            Type = c.Int(nullable: false),
                            UUID = c.String(),
                            AdviceGamePoint = c.Double(nullable: false),
                            AdvicePoint = c.Double(nullable: false),
                            Time = c.DateTime(nullable: false, storeType: "date"),
                            UserID = c.Long(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
        }
    }
}
