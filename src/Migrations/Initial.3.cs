/*
 * Defines an Entity Framework code-first migration that builds three standalone tables, each keyed
 * by an auto-incrementing 64-bit id. Up creates them in order: list-use details, maintenance
 * details, then vehicle types. Down drops the same three in reverse, returning the schema to its
 * state before Up ran.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Applying the migration runs these three CreateTable calls in sequence; no foreign keys
        /// or indexes are declared beyond each primary key.
        /// </summary>
        public override void Up()
        {
            // Only enterprise_id is nullable in this table. create_time is a plain long, while
            // date uses the SQL date store type, so any time-of-day part is not kept.
            CreateTable(
                "dbo.m_list_use_detail",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        card_id = c.Long(nullable: false),
                        create_time = c.Long(nullable: false),
                        date = c.DateTime(nullable: false, storeType: "date"),
                        enterprise_id = c.Long(),
                        list_use_station = c.Int(nullable: false),
                        mainte_execute_id = c.Int(nullable: false),
                        owner_name = c.String(nullable: false),
                        pay_way = c.Int(nullable: false),
                        plate_code = c.Int(nullable: false),
                        station_id = c.Long(nullable: false),
                        valid = c.Boolean(nullable: false),
                        vehicle_id = c.Int(nullable: false),
                        verified = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // order_no is required and capped at 3 characters, owner_name is capped at 500, and
            // plate_code is an optional string of up to 500 characters.
            CreateTable(
                "dbo.m_maintenance_detail",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        create_time = c.Long(nullable: false),
                        execute_time = c.Long(nullable: false),
                        list_id = c.Long(nullable: false),
                        order_no = c.String(nullable: false, maxLength: 3),
                        owned_station = c.Long(nullable: false),
                        owner_name = c.String(nullable: false, maxLength: 500),
                        plate_code = c.String(maxLength: 500),
                        total_amount = c.Double(nullable: false),
                        trans_time = c.DateTime(nullable: false, storeType: "date"),
                        valid = c.Boolean(nullable: false),
                        vehicle_id = c.Int(nullable: false),
                        verified = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // vehicle_name gets no length or nullability argument, so it uses Entity Framework's
            // default string column; every other column is required.
            CreateTable(
                "dbo.m_vehicle_type",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        vehicle_length = c.Int(nullable: false),
                        vehicle_name = c.String(),
                        vehicle_price = c.Double(nullable: false),
                        mine_year_price = c.Double(nullable: false),
                        register_date = c.DateTime(nullable: false, storeType: "date"),
                        vehicle_status = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
        }
        
        /// <summary>
        /// Undoing the migration removes all three tables, so any rows in them are lost.
        /// </summary>
        public override void Down()
        {
            // Drops run in the reverse of the order Up created the tables.
            DropTable("dbo.m_vehicle_type");
            DropTable("dbo.m_maintenance_detail");
            DropTable("dbo.m_list_use_detail");
        }
    }
}
