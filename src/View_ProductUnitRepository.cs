namespace Z.Data
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::Z.Data.Model;

    /// <summary>
    /// Read-only access to the product-unit view, with no write methods.
    /// </summary>
    public static class View_ProductUnitRepository {
        /// <summary>
        /// && Get All Entity && الوحدات المتعددة لكل صنف
        /// </summary>
        public static List<View_ProductUnit> GetAll() 
{
            return Procedures.SP_View_ProductUnit_SelectAll();
        }

        /// <summary>
        /// && Get All Entity && الوحدات المتعددة لكل صنف
        /// </summary>
        public static List<View_ProductUnit> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            return Procedures.SP_View_ProductUnit_SelectAll(con, transaction);
        }


        /// <summary>
        /// && Method Search && الوحدات المتعددة لكل صنف
        /// </summary>
       public static List<View_ProductUnit> Search(sView_ProductUnit entity) 
{
            // The nine filter values are passed by position in the procedure's parameter order.
            // The same order is repeated in the other five calls of this class.
            return Procedures.SP_View_ProductUnit_Select(entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.ProductName, entity.UnitName);
        }

        /// <summary>
        /// && Method Search && الوحدات المتعددة لكل صنف
        /// </summary>
        public static List<View_ProductUnit> Search(sView_ProductUnit entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            return Procedures.SP_View_ProductUnit_Select(con, transaction, entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.ProductName, entity.UnitName);
        }


        /// <summary>
        /// && Method  FirstOrDefault && الوحدات المتعددة لكل صنف
        /// </summary>
       public static View_ProductUnit FirstOrDefault(sView_ProductUnit entity) 
{
            // Only the first row is kept, and its choice depends on the procedure's ordering. With
            // no rows the result is null.
            return Procedures.SP_View_ProductUnit_FirstOrDefault (entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.ProductName, entity.UnitName).FirstOrDefault();
        }

        /// <summary>
        /// && Method  FirstOrDefault && الوحدات المتعددة لكل صنف
        /// </summary>
        public static View_ProductUnit FirstOrDefault(sView_ProductUnit entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            return Procedures.SP_View_ProductUnit_FirstOrDefault (con, transaction, entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.ProductName, entity.UnitName).FirstOrDefault();
        }


        /// <summary>
        /// && Method Count && الوحدات المتعددة لكل صنف
        /// </summary>
        public static int Count(sView_ProductUnit entity) 
{
            // Uses the same filter list as Search, so the total should equal the number of rows
            // Search returns for the same criteria.
            return Procedures.SP_View_ProductUnit_Count(entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.ProductName, entity.UnitName);
        }

        /// <summary>
        /// && Method Count && الوحدات المتعددة لكل صنف
        /// </summary>
        public static int Count(sView_ProductUnit entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_View_ProductUnit_Count(con, transaction, entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.ProductName, entity.UnitName);
        }


    }
}
