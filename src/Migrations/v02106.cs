/*
 * Redefines the report procedure that returns sales invoice rows from View_SalesInvoice, either
 * for one invoice header or for all of them.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class v02106 : DbMigration
    {
        public override void Up()
        {
            // A NULL @SalesInvoiceHeaderID matches every row. Id repeats SalesInvoiceHeaderID
            // ahead of the view's own columns. Ordering by header ID keeps all rows of one invoice
            // together.
            Sql(@"
                /****** Object:  StoredProcedure [dbo].[SP_RPT_SalesInvoice_Select]    Script Date: 07/11/2017 09:40:54 م ******/
                SET ANSI_NULLS ON
                GO
                SET QUOTED_IDENTIFIER ON
                GO
                ALTER PROCEDURE [dbo].[SP_RPT_SalesInvoice_Select]
	                                @SalesInvoiceHeaderID bigint = NULL
                                AS
                                BEGIN
	                                SET NOCOUNT ON;
	                                SELECT vsi.SalesInvoiceHeaderID as Id,
	                                *
	                                FROM [dbo].[View_SalesInvoice] vsi
	                                WHERE   (vsi.SalesInvoiceHeaderID = @SalesInvoiceHeaderID OR @SalesInvoiceHeaderID IS NULL)
	                                ORDER BY vsi.SalesInvoiceHeaderID ASC
                END");
        }
        
        /// <summary>
        /// Rolling back leaves the procedure as Up altered it.
        /// </summary>
        public override void Down()
        {
        }
    }
}
