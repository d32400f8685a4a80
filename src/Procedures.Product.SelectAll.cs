/*
 * Runs the SP_Product_SelectAll stored procedure through DbClass.ExecuteQuery with no filters and
 * returns its rows as a List of Product.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    public static partial class Procedures
    {

        /// <summary>
        /// select all from Product
        /// </summary>
        public static List<Product> SP_Product_SelectAll()
        {
            // null in place of a parameter list means no SqlParameter is built.
            return DbClass.ExecuteQuery<Z.Data.Model.Product>("SP_Product_SelectAll",                   
              CommandType.StoredProcedure,
                    null);
        }

    }
}
