/*
 * Builds the initial database schema: Up creates nineteen tables, each keyed only by a
 * database-generated integer or long ID, and Down drops the same nineteen tables in reverse order.
 * No foreign keys, indexes or unique constraints are declared, so links between tables through
 * values such as ParentID, RecordID, Path or FullPathName are not checked by the database. Many
 * tables store Year, Month, Quarter, Week, WeekDay and Day beside a Date, and the schema does not
 * tie those columns to Date, so keeping them consistent is up to whatever writes the rows. Entity
 * Framework identifies this migration through the Id and resource-backed Target supplied by the
 * designer part of this partial class.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration
    {
        /// <summary>
        /// The tables have no references to one another, so the order of these CreateTable calls is
        /// not required by any constraint; Down still drops them in exactly the reverse order.
        /// </summary>
        public override void Up()
        {
            // FileRecords uses a long identity key; PathName, ParentPath and FullPathName are
            // required non-Unicode strings with no maxLength, so the provider gives them its
            // unbounded non-Unicode string type. Date uses the date store type, which keeps the
            // day and drops the time of day.
            CreateTable(
                "dbo.FileRecords",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        ParentID = c.Long(nullable: false),
                        PathName = c.String(nullable: false, unicode: false),
                        Year = c.Int(nullable: false),
                        Month = c.Int(nullable: false),
                        Quarter = c.Int(nullable: false),
                        Week = c.Int(nullable: false),
                        WeekDay = c.Int(nullable: false),
                        Day = c.Int(nullable: false),
                        IsFile = c.Boolean(nullable: false),
                        Size = c.Long(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        ParentPath = c.String(nullable: false, unicode: false),
                        FullPathName = c.String(nullable: false, unicode: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // HelpperFileRecords has an int key rather than the long key of FileRecords, and its
            // PathName is Unicode and capped at 50 characters, so a longer name from FileRecords
            // is rejected on insert rather than stored.
            CreateTable(
                "dbo.HelpperFileRecords",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PathName = c.String(nullable: false, maxLength: 50),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Size = c.Long(nullable: false),
                        Year = c.Int(nullable: false),
                        Month = c.Int(nullable: false),
                        Day = c.Int(nullable: false),
                        Quarter = c.Int(nullable: false),
                        Week = c.Int(nullable: false),
                        WeekDay = c.Int(nullable: false),
                        Count = c.Long(nullable: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // FolderRecords holds Size, MinSize, MaxSize, AverageSize, Percent, Growth and Count
            // as doubles, not longs as in FileRecords; PathName omits nullable: false, which makes
            // it the one nullable column in this table.
            CreateTable(
                "dbo.FolderRecords",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        ParentID = c.Long(nullable: false),
                        RecordID = c.Long(nullable: false),
                        Year = c.Int(nullable: false),
                        Month = c.Int(nullable: false),
                        Size = c.Double(nullable: false),
                        MinSize = c.Double(nullable: false),
                        MaxSize = c.Double(nullable: false),
                        PathName = c.String(unicode: false),
                        AverageSize = c.Double(nullable: false),
                        Percent = c.Double(nullable: false),
                        Growth = c.Double(nullable: false),
                        Count = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // HelpperStatRecords caps Name at 50 characters but leaves Path unbounded and Unicode;
            // both are required, and the key is an int.
            CreateTable(
                "dbo.HelpperStatRecords",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Year = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 50),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Size = c.Double(nullable: false),
                        MinSize = c.Double(nullable: false),
                        MaxSize = c.Double(nullable: false),
                        AverageSize = c.Double(nullable: false),
                        Percent = c.Double(nullable: false),
                        Path = c.String(nullable: false),
                        Count = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // MonthlyStats declares FileType as int, while every other table with a FileType
            // column uses long, so a value copied into this table must fit in 32 bits.
            CreateTable(
                "dbo.MonthlyStats",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Year = c.Int(nullable: false),
                        Month = c.Int(nullable: false),
                        Size = c.Double(nullable: false),
                        Count = c.Double(nullable: false),
                        FileType = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // StatPeriods requires Year, Month and a Path of at most 100 characters; nothing makes
            // a Year, Month and Path combination unique, so the same period can be stored twice.
            CreateTable(
                "dbo.StatPeriods",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Year = c.Int(nullable: false),
                        Month = c.Int(nullable: false),
                        Path = c.String(nullable: false, maxLength: 100),
                    })
                .PrimaryKey(t => t.ID);
            
            // StatViewRecords holds only the key and a required Path of at most 256 characters.
            CreateTable(
                "dbo.StatViewRecords",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Path = c.String(nullable: false, maxLength: 256),
                    })
                .PrimaryKey(t => t.ID);
            
            // FolderHistories repeats the statistics columns of FolderRecords except Growth and
            // RecordID, and adds Date, FileType and a required unbounded Unicode FullPathName in
            // place of PathName.
            CreateTable(
                "dbo.FolderHistories",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        ParentID = c.Long(nullable: false),
                        Year = c.Int(nullable: false),
                        Month = c.Int(nullable: false),
                        Size = c.Double(nullable: false),
                        MinSize = c.Double(nullable: false),
                        MaxSize = c.Double(nullable: false),
                        AverageSize = c.Double(nullable: false),
                        Percent = c.Double(nullable: false),
                        Count = c.Double(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        FullPathName = c.String(nullable: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // StatRecords allows Name up to 400 characters, while Path, capped at 100, is nullable
            // here, unlike the required Path columns of StatPeriods and StatViewRecords.
            CreateTable(
                "dbo.StatRecords",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 400),
                        Path = c.String(maxLength: 100),
                        IsFile = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // StatFolderRecords limits Path to 50 characters, tighter than the 100 of StatPeriods
            // and StatRecords, so a path copied from either of those can be too long for this
            // table.
            CreateTable(
                "dbo.StatFolderRecords",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Path = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.ID);
            
            // SnapshotRecords stores Data as a required binary column without maxLength, so its
            // length is unbounded; Size is a separate long column, and the schema does not check
            // it against the length of Data.
            CreateTable(
                "dbo.SnapshotRecords",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Size = c.Long(nullable: false),
                        Data = c.Binary(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // DirectoryRecords has an int key but a long ParentID; Size is a long, whereas
            // MinSize, MaxSize, AverageSize, Percent and Growth are doubles, so arithmetic mixing
            // them is done in double.
            CreateTable(
                "dbo.DirectoryRecords",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ParentID = c.Long(nullable: false),
                        Size = c.Long(nullable: false),
                        Year = c.Int(nullable: false),
                        Month = c.Int(nullable: false),
                        MinSize = c.Double(nullable: false),
                        MaxSize = c.Double(nullable: false),
                        AverageSize = c.Double(nullable: false),
                        PathName = c.String(nullable: false, unicode: false),
                        Percent = c.Double(nullable: false),
                        Growth = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // HelpperFolderRecords has the columns of HelpperStatRecords plus IsFile and FileType,
            // but a long key instead of an int one.
            CreateTable(
                "dbo.HelpperFolderRecords",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Year = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 50),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Size = c.Double(nullable: false),
                        MinSize = c.Double(nullable: false),
                        MaxSize = c.Double(nullable: false),
                        AverageSize = c.Double(nullable: false),
                        Percent = c.Double(nullable: false),
                        Path = c.String(nullable: false),
                        Count = c.Double(nullable: false),
                        IsFile = c.Boolean(nullable: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // TotalDailys, TotalMounthlys, TotalQuarterlys, TotalWeeklys and TotalRecords share
            // the same Size, Date, Count and FileType columns with long counts and sizes; no
            // constraint keeps one row per Date and FileType, so duplicate totals for a period can
            // be stored.
            CreateTable(
                "dbo.TotalDailys",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Size = c.Long(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Count = c.Long(nullable: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // The table name is created exactly as spelled here, and Down drops it under the same
            // name, so both strings must stay identical.
            CreateTable(
                "dbo.TotalMounthlys",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Size = c.Long(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Count = c.Long(nullable: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.TotalQuarterlys",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Size = c.Long(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Count = c.Long(nullable: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.TotalWeeklys",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Size = c.Long(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Count = c.Long(nullable: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // TotalYearlys is the only total table with a separate Year column in addition to
            // Date; the schema does not require Year to match the year of Date.
            CreateTable(
                "dbo.TotalYearlys",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Year = c.Int(nullable: false),
                        Size = c.Long(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Count = c.Long(nullable: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // TotalRecords is created last, so Down drops it first.
            CreateTable(
                "dbo.TotalRecords",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Size = c.Long(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Count = c.Long(nullable: false),
                        FileType = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        /// <summary>
        /// Dropping a table deletes all its rows, so reverting this migration removes every record
        /// stored in these nineteen tables.
        /// </summary>
        public override void Down()
        {
            DropTable("dbo.TotalRecords");
            DropTable("dbo.TotalYearlys");
            DropTable("dbo.TotalWeeklys");
            DropTable("dbo.TotalQuarterlys");
            DropTable("dbo.TotalMounthlys");
            DropTable("dbo.TotalDailys");
            DropTable("dbo.HelpperFolderRecords");
            DropTable("dbo.DirectoryRecords");
            DropTable("dbo.SnapshotRecords");
            DropTable("dbo.StatFolderRecords");
            DropTable("dbo.StatRecords");
            DropTable("dbo.FolderHistories");
            DropTable("dbo.StatViewRecords");
            DropTable("dbo.StatPeriods");
            DropTable("dbo.MonthlyStats");
            DropTable("dbo.HelpperStatRecords");
            DropTable("dbo.FolderRecords");
            DropTable("dbo.HelpperFileRecords");
            DropTable("dbo.FileRecords");
        }
    }
}
