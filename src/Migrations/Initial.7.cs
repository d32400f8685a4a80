/*
 * Defines the Up and Down steps of the Entity Framework code-first migration Initial, whose id and
 * target model come from its other partial declaration through IMigrationMetadata. Up builds eight
 * independent tables, each with a single identity column named int as its primary key and no
 * foreign keys or indexes, and Down removes the same eight in the reverse of creation order. The
 * migrations runner calls Up when the database is moved to this migration and Down when it is
 * rolled back past it, so both methods must name the same tables.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration
    {
        /// <summary>
        /// Column builders are nullable unless nullable: false is given, so reverse, values, aux,
        /// idname and winchidname accept NULL. A String with no maxLength becomes a max-length
        /// column on SQL Server. The date store type keeps only the calendar day, so any
        /// time-of-day part of a DateTime written to these columns is dropped.
        /// </summary>
        public override void Up()
        {
            // The key column is named int, and the @ prefix only lets C# use that keyword as a
            // property name, so the database column is plain int. Here it is a 32-bit identity, as
            // in transparams, offsets and vars, while sensors, counters, param and winchparams use
            // 64-bit keys.
            CreateTable(
                "dbo.driveparams",
                c => new
                    {
                        @int = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Value = c.String(nullable: false, maxLength: 50),
                        maxleft = c.Int(nullable: false),
                        maxright = c.Double(nullable: false),
                        name = c.String(nullable: false, maxLength: 50),
                        desc = c.String(nullable: false, maxLength: 50),
                        left = c.String(nullable: false, maxLength: 50),
                        right = c.String(nullable: false, maxLength: 300),
                    })
                .PrimaryKey(t => t.@int);
            
            CreateTable(
                "dbo.transparams",
                c => new
                    {
                        @int = c.Int(nullable: false, identity: true),
                        txdate = c.DateTime(nullable: false, storeType: "date"),
                        track = c.Double(nullable: false),
                        reverse = c.String(maxLength: 500),
                        d1 = c.Int(nullable: false),
                        d2 = c.Int(nullable: false),
                        step = c.Double(nullable: false),
                        d3 = c.Boolean(nullable: false),
                        name = c.String(nullable: false, maxLength: 200),
                    })
                .PrimaryKey(t => t.@int);
            
            CreateTable(
                "dbo.offsets",
                c => new
                    {
                        @int = c.Int(nullable: false, identity: true),
                        txdate = c.DateTime(nullable: false, storeType: "date"),
                        dx = c.Double(nullable: false),
                        dy = c.Double(nullable: false),
                        mode = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.@int);
            
            // values is a binary column with no length limit that may be NULL. name, unlike desc,
            // has no maxLength, so it maps to a max-length string rather than one capped at 50
            // characters.
            CreateTable(
                "dbo.sensors",
                c => new
                    {
                        @int = c.Long(nullable: false, identity: true),
                        txdate = c.DateTime(nullable: false, storeType: "date"),
                        desc = c.String(nullable: false, maxLength: 50),
                        index = c.Int(nullable: false),
                        len = c.Double(nullable: false),
                        name = c.String(nullable: false),
                        values = c.Binary(),
                        fnz = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.@int);
            
            // counters is the only table here with neither a date column nor a ticks column, so
            // its rows carry no timestamp of any kind.
            CreateTable(
                "dbo.counters",
                c => new
                    {
                        @int = c.Long(nullable: false, identity: true),
                        chk = c.Long(nullable: false),
                        value = c.Double(nullable: false),
                        len = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.@int);
            
            CreateTable(
                "dbo.param",
                c => new
                    {
                        @int = c.Long(nullable: false, identity: true),
                        mode = c.Int(nullable: false),
                        desc = c.String(nullable: false, maxLength: 50),
                        txdate = c.DateTime(nullable: false, storeType: "date"),
                        value = c.Double(nullable: false),
                        max = c.Double(nullable: false),
                        min = c.Double(nullable: false),
                        delta = c.Double(nullable: false),
                        step = c.Double(nullable: false),
                        aux = c.String(),
                        scale = c.Double(nullable: false),
                        rw = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.@int);
            
            // idname uses unicode: false, which makes it a non-Unicode varchar column on SQL
            // Server instead of nvarchar. This table stores ticks as a long where the others use a
            // date column.
            CreateTable(
                "dbo.vars",
                c => new
                    {
                        @int = c.Int(nullable: false, identity: true),
                        ticks = c.Long(nullable: false),
                        k = c.Long(nullable: false),
                        a0 = c.Int(nullable: false),
                        a1 = c.Int(nullable: false),
                        a2 = c.Double(nullable: false),
                        a3 = c.Double(nullable: false),
                        b1 = c.Double(nullable: false),
                        idname = c.String(unicode: false),
                        b2 = c.Double(nullable: false),
                        v = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.@int);
            
            CreateTable(
                "dbo.winchparams",
                c => new
                    {
                        @int = c.Long(nullable: false, identity: true),
                        id = c.Int(nullable: false),
                        name = c.String(nullable: false, maxLength: 50),
                        txdate = c.DateTime(nullable: false, storeType: "date"),
                        len = c.Double(nullable: false),
                        vin = c.Double(nullable: false),
                        lmin = c.Double(nullable: false),
                        step = c.Double(nullable: false),
                        bp1 = c.Double(nullable: false),
                        winchidname = c.String(),
                        bp2 = c.Double(nullable: false),
                        enablerollup = c.Boolean(nullable: false),
                        mm = c.Long(nullable: false),
                        hold = c.Double(nullable: false),
                        spd = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.@int);
            
        }
        
        /// <summary>
        /// None of these tables reference each other, so no constraint forces this drop order. Each
        /// DropTable must still match a CreateTable in Up, so that rolling back leaves no table
        /// behind, and any table added to Up needs a matching drop here.
        /// </summary>
        public override void Down()
        {
            DropTable("dbo.winchparams");
            DropTable("dbo.vars");
            DropTable("dbo.param");
            DropTable("dbo.counters");
            DropTable("dbo.sensors");
            DropTable("dbo.offsets");
            DropTable("dbo.transparams");
            DropTable("dbo.driveparams");
        }
    }
}
