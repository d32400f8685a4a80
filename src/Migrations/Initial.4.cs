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
                "dbo.ActionLog",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        DateTimeStamp = c.DateTime(nullable: false, precision: 0),
                        Criticality = c.String(nullable: false, maxLength: 500),
                        Message = c.String(),
                        MethodName = c.String(maxLength: 50),
                        Browser = c.String(maxLength: 50),
                        HostName = c.String(maxLength: 50),
                        HostAddress = c.String(maxLength: 50),
                        UserID = c.String(maxLength: 50),
                        PhysicalPath = c.String(maxLength: 500),
                        RelativePath = c.String(maxLength: 500),
                        File = c.String(maxLength: 500),
                        Line = c.String(maxLength: 1000),
                        Issued = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.Contact",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 100),
                        Mail = c.String(nullable: false, maxLength: 100),
                        Phone = c.String(nullable: false, maxLength: 50),
                        Subject = c.String(nullable: false, maxLength: 100),
                        Comment = c.String(),
                        CreationDate = c.DateTime(nullable: false, precision: 0, storeType: "date"),
                        ModificationDate = c.DateTime(precision: 0, storeType: "date"),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.Currency",
                c => new
                    {
                        CurrencyId = c.Int(nullable: false, identity: true),
                        CurrencyName = c.String(nullable: false, maxLength: 50),
                        CurrencyCode = c.String(nullable: false, maxLength: 50),
                        Description = c.String(maxLength: 200),
                        DisplayOrder = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.CurrencyId);
            
            CreateTable(
                "dbo.EcController",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Controller = c.String(maxLength: 50),
                        RantType = c.String(maxLength: 100),
                        ClassDom = c.String(maxLength: 100),
                        ClassIcon = c.String(maxLength: 50),
                        Menu = c.String(maxLength: 50),
                        Url = c.String(maxLength: 50),
                        File = c.String(maxLength: 50),
                        Comment = c.String(maxLength: 50),
                        CreationDate = c.DateTime(nullable: false, precision: 0, storeType: "date"),
                        ModificationDate = c.DateTime(precision: 0, storeType: "date"),
                        ParrentID = c.Int(nullable: false),
                        PermissionID = c.Int(nullable: false),
                        Status = c.String(maxLength: 5),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.EcRole", t => t.PermissionID, cascadeDelete: true)
                .Index(t => t.PermissionID);
            
            CreateTable(
                "dbo.EcRole",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        RoleName = c.String(maxLength: 50),
                          PermissionRead = c.Boolean(nullable: false),
                        PermissionWrite = c.String(maxLength: 100),
                        PermissionEdit = c.Int(nullable: false),
                        ObjectRights = c.String(maxLength: 50),
                        ObjectRightsName = c.String(maxLength: 50),
                        ObjectRightsOwner = c.String(maxLength: 50),
                        UserType = c.String(maxLength: 50),
                        Description = c.String(maxLength: 50),
                        Trusted = c.String(maxLength: 50),
                        UserName = c.String(maxLength: 50),
                        Password = c.String(maxLength: 50),
                        Active = c.String(maxLength: 5),
                        AllLang = c.Boolean(nullable: false),
                        Title = c.String(maxLength: 50),
                        Firstname = c.String(maxLength: 50),
                        Lastname = c.String(maxLength: 50),
                        Telephone = c.String(maxLength: 50),
                        Telecopy = c.String(maxLength: 50),
                        Mobile = c.String(maxLength: 50),
                        Email01 = c.String(maxLength: 50),
                        Email02 = c.String(maxLength: 50),
                        Email03 = c.String(maxLength: 50),
                        Email04 = c.String(maxLength: 50),
                        Language = c.String(maxLength: 50),
                        Count = c.String(maxLength: 50),
                        CreationDate = c.String(maxLength: 50),
                        Status = c.String(maxLength: 5),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.EcPrice",
                c => new
                    {
                        PriceId = c.Int(nullable: false, identity: true),
                        ProductPriceId = c.String(nullable: false, maxLength: 50),
                        CatalogId = c.String(nullable: false, maxLength: 50),
                        AffiliateId = c.Int(nullable: false),
                        ProductId = c.String(nullable: false, maxLength: 50),
                        PriceCode = c.String(nullable: false, maxLength: 50),
                        ListPrice = c.Double(nullable: false),
                        SalePrice = c.Double(nullable: false),
                        CurrencyId = c.Int(nullable: false),
                        StartDate = c.DateTime(nullable: false, precision: 0, storeType: "date"),
                        UnitQuantity = c.String(nullable: false, maxLength: 50),
                        UnitType = c.String(nullable: false, maxLength: 50),
                        MinQuantity = c.String(nullable: false, maxLength: 50),
                        MaxQuantity = c.String(nullable: false, maxLength: 50),
                        Description = c.String(),
                        EndDate = c.DateTime(precision: 0, storeType: "date"),
                        Status = c.String(nullable: false, maxLength: 5),
                    })
                .PrimaryKey(t => t.PriceId);
            
            CreateTable(
                "dbo.EcProduct",
                c => new
                    {
                        ProductId = c.Int(nullable: false, identity: true),
                        ProductCode = c.String(nullable: false, maxLength: 30),
                        CatalogId = c.String(nullable: false, maxLength: 50),
                        ProductName = c.String(nullable: false, maxLength: 30),
                        ProductCategory = c.String(nullable: false, maxLength: 200),
                        ProductDescription = c.String(nullable: false),
                        ImageUrl = c.String(nullable: false, maxLength: 300),
                        ListPrice = c.Double(nullable: false),
                        SalePrice = c.Double(nullable: false),
                        ProductWeight = c.Int(nullable: false),
                        Quantity = c.Double(nullable: false),
                        Status = c.String(maxLength: 5),
                    })
                .PrimaryKey(t => t.ProductId);
            
            CreateTable(
                "dbo.EcProductCategory",
                c => new
                    {
                        CategoryId = c.Int(nullable: false, identity: true),
                        CategoryName = c.String(nullable: false, maxLength: 50),
                        Description = c.String(),
                        Status = c.String(nullable: false, maxLength: 5),
                    })
                .PrimaryKey(t => t.CategoryId);
            
            CreateTable(
                "dbo.EcProductKeyWord",
                c => new
                    {
                        ProductKeywordId = c.Int(nullable: false, identity: true),
                        ProductKeyword = c.String(nullable: false, maxLength: 30),
                        Status = c.String(maxLength: 5),
                        Count = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ProductKeywordId);
            
        }

        public override void Down()
        {
            DropForeignKey("dbo.EcController", "PermissionID", "dbo.EcRole");
            DropIndex("dbo.EcController", new[] { "PermissionID" });
            DropTable("dbo.EcProductKeyWord");
            DropTable("dbo.EcProductCategory");
            DropTable("dbo.EcProduct");
            DropTable("dbo.EcPrice");
            DropTable("dbo.EcRole");
            DropTable("dbo.EcController");
            DropTable("dbo.Currency");
            DropTable("dbo.Contact");
            DropTable("dbo.ActionLog");
        }
    }
}
