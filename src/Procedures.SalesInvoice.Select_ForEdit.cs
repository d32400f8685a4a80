/*
 * Runs SP_SalesInvoice_Select_ForEdit for one sales invoice header id and maps its rows to typed
 * objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace Z.Data
{
    public static partial class Procedures
    {
        public static List<SP_SalesInvoice_Select_ForEdit> SP_SalesInvoice_Select_ForEdit(long SalesInvoiceHeaderID)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@SalesInvoiceHeaderID", SalesInvoiceHeaderID));
            // Returns every row as a list, and callers pick the rows they need.
            return Z.Core.Db.DbClass.ExecuteQuery<SP_SalesInvoice_Select_ForEdit>("SP_SalesInvoice_Select_ForEdit", CommandType.StoredProcedure, parameters.ToArray());
        }

    }
}
