/*
 * Reads and writes warranty records by unpacking entity fields into positional arguments for
 * Procedures calls and then shaping the result: a list, a first match, a count, a single row by
 * Id, or the row returned by an insert or update. Each operation has a plain overload and one that
 * runs on a caller's SqlConnection and SqlTransaction. The two kinds treat a null result
 * differently: plain inserts and updates hand the null back, while transactional ones roll the
 * given transaction back and throw. InsertRange calls Insert once per entity, and the ref
 * overloads copy the new Id onto the caller's objects.
 */
using System.Linq;

namespace  Z.Data
{
  
    public static class WarrentyRepository
    {
        
        #region SelectAll
        public static System.Collections.Generic.List<Z.Data.Model.Warrenty> GetAll()
        {
            return Procedures.SP_Warrenty_SelectAll();
        }
        public static System.Collections.Generic.List<Z.Data.Model.Warrenty> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Warrenty_SelectAll(con, transaction: transaction);
        }
        #endregion

        #region Search
        public static System.Collections.Generic.List<Z.Data.Model.Warrenty> Search(Z.Data.sWarrenty entity)
        {
            // The search object carries a _From/_To pair for each date column, while the other
            // fields are single values. The argument order must match the Procedures parameter
            // list exactly, because swapping two values of the same type would still compile.
            return Procedures.SP_Warrenty_Select(entity.Id, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer_From, entity.WarrentyReciptDateFromCustomer_To, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer_From, entity.ExpectedDeliveryDateForCustomer_To, entity.WarrentyExpireDateForCustomer_From, entity.WarrentyExpireDateForCustomer_To, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor_From, entity.WarrentySendDateToVendor_To, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor_From, entity.ExpectedReciptDateFromVendor_To, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor_From, entity.WarrentyReciptDateFromVendor_To, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer_From, entity.WarrentyReciptDateToCustomer_To, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
        }
        public static System.Collections.Generic.List<Z.Data.Model.Warrenty> Search(Z.Data.sWarrenty entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Warrenty_Select(con, transaction, entity.Id, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer_From, entity.WarrentyReciptDateFromCustomer_To, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer_From, entity.ExpectedDeliveryDateForCustomer_To, entity.WarrentyExpireDateForCustomer_From, entity.WarrentyExpireDateForCustomer_To, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor_From, entity.WarrentySendDateToVendor_To, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor_From, entity.ExpectedReciptDateFromVendor_To, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor_From, entity.WarrentyReciptDateFromVendor_To, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer_From, entity.WarrentyReciptDateToCustomer_To, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
        }
        #endregion

        #region FirstOrDefault
        public static Z.Data.Model.Warrenty FirstOrDefault(Z.Data.sWarrenty entity)
        {
            // LINQ's FirstOrDefault takes the first row of the returned sequence, or null when the
            // filter matches nothing.
            return Procedures.SP_Warrenty_FirstOrDefault(entity.Id, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer_From, entity.WarrentyReciptDateFromCustomer_To, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer_From, entity.ExpectedDeliveryDateForCustomer_To, entity.WarrentyExpireDateForCustomer_From, entity.WarrentyExpireDateForCustomer_To, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor_From, entity.WarrentySendDateToVendor_To, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor_From, entity.ExpectedReciptDateFromVendor_To, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor_From, entity.WarrentyReciptDateFromVendor_To, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer_From, entity.WarrentyReciptDateToCustomer_To, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer).FirstOrDefault();
        }
        public static Z.Data.Model.Warrenty FirstOrDefault(Z.Data.sWarrenty entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Warrenty_FirstOrDefault(con, transaction, entity.Id, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer_From, entity.WarrentyReciptDateFromCustomer_To, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer_From, entity.ExpectedDeliveryDateForCustomer_To, entity.WarrentyExpireDateForCustomer_From, entity.WarrentyExpireDateForCustomer_To, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor_From, entity.WarrentySendDateToVendor_To, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor_From, entity.ExpectedReciptDateFromVendor_To, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor_From, entity.WarrentyReciptDateFromVendor_To, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer_From, entity.WarrentyReciptDateToCustomer_To, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer).FirstOrDefault();
        }
        #endregion

        #region Count
        public static int Count(Z.Data.sWarrenty entity)
        {
            // Uses the same filter arguments as Search, so a new filter field has to be added to
            // all six lookup calls in this file.
            return Procedures.SP_Warrenty_Count(entity.Id, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer_From, entity.WarrentyReciptDateFromCustomer_To, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer_From, entity.ExpectedDeliveryDateForCustomer_To, entity.WarrentyExpireDateForCustomer_From, entity.WarrentyExpireDateForCustomer_To, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor_From, entity.WarrentySendDateToVendor_To, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor_From, entity.ExpectedReciptDateFromVendor_To, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor_From, entity.WarrentyReciptDateFromVendor_To, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer_From, entity.WarrentyReciptDateToCustomer_To, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
        }
        public static int Count(Z.Data.sWarrenty entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Warrenty_Count(con, transaction, entity.Id, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer_From, entity.WarrentyReciptDateFromCustomer_To, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer_From, entity.ExpectedDeliveryDateForCustomer_To, entity.WarrentyExpireDateForCustomer_From, entity.WarrentyExpireDateForCustomer_To, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor_From, entity.WarrentySendDateToVendor_To, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor_From, entity.ExpectedReciptDateFromVendor_To, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor_From, entity.WarrentyReciptDateFromVendor_To, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer_From, entity.WarrentyReciptDateToCustomer_To, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
        }
        #endregion

        #region GetById
        public static Z.Data.Model.Warrenty GetById(long id)
        {
            // SingleOrDefault gives null when no row has this Id and throws
            // InvalidOperationException if the call yields more than one row. A duplicate Id
            // therefore surfaces as an error rather than as an arbitrary pick.
            return Procedures.SP_Warrenty_Select_ByID(id).SingleOrDefault();
        }
        public static Z.Data.Model.Warrenty GetById(long id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Warrenty_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region Insert
        public static Z.Data.Model.Warrenty Insert(Z.Data.Model.Warrenty entity)
        {
            // Id is not sent, so the new Id is only on the returned object; the caller's entity is
            // left unchanged. A null result is returned as is.
            return Procedures.SP_Warrenty_Insert(entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer, entity.WarrentyExpireDateForCustomer, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
        }
        public static Z.Data.Model.Warrenty Insert(ref Z.Data.Model.Warrenty entity)
        {
            // Writing Id onto entity updates the object the caller's variable refers to. The
            // variable itself is never reassigned here.
            Z.Data.Model.Warrenty temp = Procedures.SP_Warrenty_Insert(entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer, entity.WarrentyExpireDateForCustomer, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
            // On a null result the caller's Id keeps its earlier value, so only the return value
            // tells success from failure.
            if (temp != null)
            {
                entity.Id = temp.Id;
            }
            return temp;
        }
        public static Z.Data.Model.Warrenty Insert(Z.Data.Model.Warrenty entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // This overload does not copy the new Id back onto entity; read Id from the returned
            // object or use the ref overload.
            Z.Data.Model.Warrenty temp = Procedures.SP_Warrenty_Insert(con, transaction, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer, entity.WarrentyExpireDateForCustomer, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
            // A null result rolls back the caller's transaction before throwing, which undoes
            // every earlier write in it and completes the transaction. Calling Rollback on it
            // again in a catch block throws InvalidOperationException.
            if (temp == null)
            {
                transaction.Rollback();
                // The exception's ParamName is "data", not entity, so handlers should key on the
                // exception type.
                throw new System.ArgumentNullException("data");
            }
            return temp;
        }
        public static Z.Data.Model.Warrenty Insert(ref Z.Data.Model.Warrenty entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            Z.Data.Model.Warrenty temp = Procedures.SP_Warrenty_Insert(con, transaction, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer, entity.WarrentyExpireDateForCustomer, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
            // On success the new Id is copied onto the caller's object. A null result rolls back
            // and throws before any Id is set.
            if (temp != null)
            {
                entity.Id = temp.Id;
            }
            else
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return temp;
        }
        #endregion

        #region Insert Range

        /// <summary>
        /// Each entity is inserted on its own through the plain Insert, with no transaction passed.
        /// An empty list returns an empty list without calling Procedures. A null list throws
        /// NullReferenceException at entities.Count.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Warrenty> InsertRange(System.Collections.Generic.List<Z.Data.Model.Warrenty> entities)
        {
            System.Collections.Generic.List<Z.Data.Model.Warrenty> temp = new System.Collections.Generic.List<Z.Data.Model.Warrenty>();

            for (int i = 0; i < entities.Count; i++)
            {
                Z.Data.Model.Warrenty newEntity = Insert(entities[i]);
                // Null results are dropped, so the output can be shorter than the input and
                // positions stop lining up. For inputs A, B and C where B yields null, the result
                // holds only A's row at position 0 and C's row at position 1.
                if (newEntity != null)
                {
                    temp.Add(newEntity);
                }
            }
            return temp;
        }
        /// <summary>
        /// ref on the list is not used to reassign it; the method only writes Ids into the existing
        /// elements.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Warrenty> InsertRange(ref System.Collections.Generic.List<Z.Data.Model.Warrenty> entities)
        {
            System.Collections.Generic.List<Z.Data.Model.Warrenty> temp = new System.Collections.Generic.List<Z.Data.Model.Warrenty>();

            for (int i = 0; i < entities.Count; i++)
            {
                // A list indexer cannot be passed by ref, so the non-ref Insert is used and the Id
                // is copied back in the branch below.
                Z.Data.Model.Warrenty newEntity = Insert(entities[i]);
                if (newEntity != null)
                {
                    // Only entries whose insert returned a row get a new Id; a failed entry keeps
                    // whatever Id it had.
                    entities[i].Id = newEntity.Id;
                    temp.Add(newEntity);
                }
            }
            return temp;
        }

        /// <summary>
        /// Every insert shares the caller's transaction. The first null result makes Insert roll
        /// back and throw, so later entities are not attempted and no list is returned. On success
        /// the result has one item per input, in input order.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Warrenty> InsertRange(System.Collections.Generic.List<Z.Data.Model.Warrenty> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            System.Collections.Generic.List<Z.Data.Model.Warrenty> temp = new System.Collections.Generic.List<Z.Data.Model.Warrenty>();

            for (int i = 0; i < entities.Count; i++)
            {
                Z.Data.Model.Warrenty newEntity = Insert(entities[i], con, transaction);
                // No null check is needed here, because the transactional Insert throws instead of
                // returning null.
                temp.Add(newEntity);
            }
            return temp;
        }
        public static System.Collections.Generic.List<Z.Data.Model.Warrenty> InsertRange(ref System.Collections.Generic.List<Z.Data.Model.Warrenty> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            System.Collections.Generic.List<Z.Data.Model.Warrenty> temp = new System.Collections.Generic.List<Z.Data.Model.Warrenty>();

            for (int i = 0; i < entities.Count; i++)
            {
                Z.Data.Model.Warrenty newEntity = Insert(entities[i], con, transaction);
                // Ids written onto earlier entities stay on those objects even if a later insert
                // rolls the transaction back. After an exception, those Ids refer to rows that
                // were undone.
                entities[i].Id = newEntity.Id;
                temp.Add(newEntity);
            }
            return temp;
        }

        #endregion

        #region Update

        public static Z.Data.Model.Warrenty Update(Z.Data.Model.Warrenty entity)
        {
            // Id and every column from the Insert argument list are sent, not just changed fields.
            // A partly filled entity therefore passes its unset fields as their default values.
            return Procedures.SP_Warrenty_Update(entity.Id, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer, entity.WarrentyExpireDateForCustomer, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
        }
        public static Z.Data.Model.Warrenty Update(Z.Data.Model.Warrenty entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            Z.Data.Model.Warrenty temp = Procedures.SP_Warrenty_Update(con, transaction, entity.Id, entity.ProductId, entity.Serial, entity.CustomerId, entity.WarrentyReciptDateFromCustomer, entity.AvaliableDurationInWarrentyForCustomer, entity.ExpectedDeliveryDateForCustomer, entity.WarrentyExpireDateForCustomer, entity.ShippingCostForCustomer, entity.EmployeeId, entity.IsSendToVendor, entity.WarrentySendDateToVendor, entity.WarrentySendCostToVendor, entity.ExpectedReciptDateFromVendor, entity.IsReciptFromVendor, entity.WarrentyReciptDateFromVendor, entity.WarrentySendCostsFromVendorToCompany, entity.AdditinalMaintenanceCostsToVendor, entity.WarrentyDetailsToVendor, entity.WarrentyReciptDateToCustomer, entity.AdditionalMaintenanceCostFromCustomer, entity.IsReciptToCustomer);
            // As with the transactional Insert, a null result rolls back the whole caller
            // transaction and then throws.
            if (temp == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return temp;
        }
        #endregion

        #region Delete
        public static bool Delete(long Id)
        {
            // Returns true exactly when the Procedures delete call yields null and false for any
            // non-null result; no other check is made here.
            return Procedures.SP_Warrenty_Delete(Id) == null;
        }
        public static bool Delete(long Id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // Unlike the transactional Insert and Update, this delete neither rolls back nor
            // throws on its own; the caller decides what to do from the bool.
            return Procedures.SP_Warrenty_Delete(con, transaction, Id) == null;
        }
        #endregion
    }
   
}
