/*
 * Redefines the SQL function that lists every account below a given account in the chart of
 * accounts. It follows the parent links in acc.AccountChart.AccountChartId recursively.
 */
namespace Z.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class v021007 : DbMigration
    {
        public override void Up()
        {
            // The function returns descendants, not the parent itself. It inserts the direct
            // children, then uses a cursor to call itself for each child and append that child's
            // descendants. Example: accounts 2 and 3 have parent 1, and 4 has parent 2, so the
            // call for 1 yields 2, 3, 4. A leaf fails the COUNT test and returns an empty table.
            // Recursion is bound by SQL Server's 32-level nesting limit.
            Sql(@"ALTER FUNCTION [acc].[FN_GetChildAccounts]
                (
	                @ParentID int
                )
                RETURNS 
                @t TABLE ( AccountId int NOT NULL )
                AS
                BEGIN
	                INSERT INTO @t
	                select acc.AccountChart.Id 
	                from acc.AccountChart 
	                where acc.AccountChart.AccountChartId = @ParentID

	                IF ( SELECT COUNT(*) FROM acc.AccountChart WHERE acc.AccountChart.AccountChartId = @ParentID ) > 0 
	                BEGIN
		                DECLARE MY_CURSOR CURSOR
		                FOR SELECT acc.AccountChart.Id 
			                FROM acc.AccountChart 
			                WHERE acc.AccountChart.AccountChartId = @ParentID

		                DECLARE @accountid int 

		                OPEN MY_CURSOR
		                FETCH NEXT FROM MY_CURSOR INTO @accountid
		                WHILE @@FETCH_STATUS = 0  
		                BEGIN 
			                INSERT INTO @t
			                select AccountId from [acc].[FN_GetChildAccounts](@accountid);

			                FETCH NEXT FROM MY_CURSOR INTO @accountid
		                END
		                CLOSE MY_CURSOR
		                DEALLOCATE MY_CURSOR	 
	                END
	                RETURN 
                END
                ");
        }
        
        /// <summary>
        /// Makes no schema change, so rolling back leaves the function as Up defined it.
        /// </summary>
        public override void Down()
        {
        }
    }
}
