namespace Z.Data
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::Z.Data.Model;

    /// <summary>
    /// Every method comes in two forms. The form without a connection lets the procedure layer
    /// handle the connection. The form with one runs on the caller's connection and transaction, so
    /// its work commits or rolls back with the caller's.
    /// </summary>
    public static class VendorProductRepository {
        /// <summary>
        /// && Get All Entity && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static List<VendorProduct> GetAll() 
{
            return Procedures.SP_VendorProduct_SelectAll();
        }

        /// <summary>
        /// && Get All Entity && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static List<VendorProduct> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            return Procedures.SP_VendorProduct_SelectAll(con, transaction);
        }


        /// <summary>
        /// && Method Search && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
       public static List<VendorProduct> Search(sVendorProduct entity) 
{
            // Arguments are passed by position, so their order must match the procedure's
            // parameter list. Reordering fields here silently filters on the wrong columns.
            return Procedures.SP_VendorProduct_Select(entity.Id, entity.ProductId, entity.VendorId);
        }

        /// <summary>
        /// && Method Search && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static List<VendorProduct> Search(sVendorProduct entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            return Procedures.SP_VendorProduct_Select(con, transaction, entity.Id, entity.ProductId, entity.VendorId);
        }


        /// <summary>
        /// && Method  FirstOrDefault && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
       public static VendorProduct FirstOrDefault(sVendorProduct entity) 
{
            // Only the first returned row is used, so which row that is depends on the procedure's
            // ordering. With no rows the result is null.
            return Procedures.SP_VendorProduct_FirstOrDefault (entity.Id, entity.ProductId, entity.VendorId).FirstOrDefault();
        }

        /// <summary>
        /// && Method  FirstOrDefault && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static VendorProduct FirstOrDefault(sVendorProduct entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            return Procedures.SP_VendorProduct_FirstOrDefault (con, transaction, entity.Id, entity.ProductId, entity.VendorId).FirstOrDefault();
        }


        /// <summary>
        /// && Method Count && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static int Count(sVendorProduct entity) 
{
            return Procedures.SP_VendorProduct_Count(entity.Id, entity.ProductId, entity.VendorId);
        }

        /// <summary>
        /// && Method Count && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static int Count(sVendorProduct entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_VendorProduct_Count(con, transaction, entity.Id, entity.ProductId, entity.VendorId);
        }


        /// <summary>
        /// && Method Get By ID && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static VendorProduct GetById(long id) 
{
            // SingleOrDefault gives null when no row matches but throws if the procedure returns
            // more than one row for the id.
            return Procedures.SP_VendorProduct_Select_ByID (id).SingleOrDefault();
        }
        
        /// <summary>
        /// && Method Get By ID && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static VendorProduct GetById(long id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            return Procedures.SP_VendorProduct_Select_ByID (con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// && Method Insert && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static VendorProduct Insert(VendorProduct entity) 
{
            // The new Id appears only on the returned object. The passed entity is left unchanged;
            // use the ref form to have the Id copied back.
            return  Procedures.SP_VendorProduct_Insert(entity.ProductId, entity.VendorId);
        }
        /// <summary>
        /// && Method Insert && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static VendorProduct Insert(ref VendorProduct entity) 
{
            // On a null result nothing is copied back and no exception is raised. The entity keeps
            // its previous Id and null is returned.
            var result =  Procedures.SP_VendorProduct_Insert(entity.ProductId, entity.VendorId);
            if (result != null) {
                entity.Id = result.Id;
            }
            return result;
        }

        /// <summary>
        /// && Method Insert && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static VendorProduct Insert(VendorProduct entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            // A null result rolls back the caller's transaction before throwing
            // ArgumentNullException("data"). After that, the caller must not commit or roll back
            // the same transaction again, and every earlier step in it is undone.
            var result =  Procedures.SP_VendorProduct_Insert(con, transaction, entity.ProductId, entity.VendorId);
            if (result == null) {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// && Method Insert && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static VendorProduct Insert(ref VendorProduct entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            // Same rollback-and-throw rule as the non-ref form. The caller's entity gets the new
            // Id only on success, and the procedure's returned object is handed back as well.
            var result =  Procedures.SP_VendorProduct_Insert(con, transaction, entity.ProductId, entity.VendorId);
            if (result != null) {
                entity.Id = result.Id;
            } else {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }


        /// <summary>
        /// && Method InsertList && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static List<VendorProduct> InsertRange(List<VendorProduct> entities) 
{
            var list = new List<VendorProduct>();
            // Null results are skipped, not reported. The returned list can be shorter than the
            // input, and its positions then no longer match the input's. An empty input gives an
            // empty list, while a null input throws before any insert.
            for (int i = 0; i < entities.Count; i++)
            {
                var result =  Insert(entities[i]);
                if (result != null) {
                    list.Add(result);
                }
            }
            return list;
        }

        /// <summary>
        /// && Method InsertList && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static List<VendorProduct> InsertRange(ref List<VendorProduct> entities) 
{
            var list = new List<VendorProduct>();
            // The loop writes new Ids into the caller's own items, but only for inserts that
            // returned a row. A skipped item keeps its old Id, and the returned list can be
            // shorter than the input.
            for (int i = 0; i < entities.Count; i++)
            {
                var result =  Insert(entities[i]);
                if (result != null) {
                    entities[i].Id = result.Id;
                    list.Add(result);
                }
            }
            return list;
        }

        /// <summary>
        /// && Method InsertList && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static List<VendorProduct> InsertRange(List<VendorProduct> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            var list = new List<VendorProduct>();
            // Any failed insert rolls back the shared transaction and throws out of this loop. The
            // rows already inserted are undone with it, and no partial list is returned. A
            // returned list therefore always holds one entry per input, in input order.
            for (int i = 0; i < entities.Count; i++)
            {
                var result =  Insert(entities[i], con, transaction);
                list.Add(result);
            }
            return list;
        }

        /// <summary>
        /// && Method InsertList && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static List<VendorProduct> InsertRange(ref List<VendorProduct> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            var list = new List<VendorProduct>();
            // Each Id is written back right after its insert. If a later item fails and throws,
            // the earlier items keep Ids whose rows were rolled back.
            for (int i = 0; i < entities.Count; i++)
            {
                var result =  Insert(entities[i], con, transaction);
                entities[i].Id = result.Id;
                list.Add(result);
            }
            return list;
        }


        /// <summary>
        /// && Method Update && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static VendorProduct Update(VendorProduct entity) 
{
            // Returns whatever the procedure returns, including null, with no check.
            return  Procedures.SP_VendorProduct_Update(entity.Id, entity.ProductId, entity.VendorId);
        }

        /// <summary>
        /// && Method Update && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static VendorProduct Update(VendorProduct entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            // A null result rolls back the caller's transaction and throws. The form without a
            // transaction returns null instead.
            var result =  Procedures.SP_VendorProduct_Update(con, transaction, entity.Id, entity.ProductId, entity.VendorId);
            if (result == null) {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }


        /// <summary>
        /// && Method Delete && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static bool Delete(long Id) 
{
            // Returns true exactly when the procedure returns null. So success here is the null
            // result, not a row count or the deleted row. Check the procedure's contract before
            // treating false as failure.
            return Procedures.SP_VendorProduct_Delete(Id) == null;
        }

        /// <summary>
        /// && Method Delete && سجل تخصيص مستودعات للاصناف ... موردين
        /// </summary>
        public static bool Delete(long Id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            // Same rule as the other Delete: true only on a null result. Unlike Insert and Update,
            // this form never rolls back the caller's transaction or throws on either outcome.
            return Procedures.SP_VendorProduct_Delete(con, transaction, Id) == null;
        }
    }
}
