/*
 * Gives static access to the Deduction stored-procedure wrappers in Procedures. Each method either
 * copies fields from a Deduction, or from a search object of type sDeduction, into the matching
 * Procedures call and returns its result, or cuts a returned list down to one row. Every operation
 * has two forms: one without connection arguments, and one that passes a caller-owned
 * SqlConnection and SqlTransaction straight through. The transactional Insert and Update forms
 * roll that transaction back and throw when the call returns null. The range inserts loop over the
 * single-row Insert overloads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;
namespace Z.Data
{
    public  static class DeductionRepository
    {
		#region Select All
        public static List<Deduction> GetAll() 
        {
			return Procedures.SP_Deduction_SelectAll();
        }
        
        public static List<Deduction> GetAll(SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Deduction_SelectAll(con , transaction);
        }
		#endregion

		#region Select 
        /// <summary>
        /// Passes all eight fields of the search object, Id through IsActive, by position. Their
        /// order must match the parameter order of Procedures.SP_Deduction_Select, so a reordered
        /// or added field has to be changed in both places.
        /// </summary>
        public static List<Deduction> Search(sDeduction entity) 
        {
			return Procedures.SP_Deduction_Select(entity.Id,entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
        }

        public static List<Deduction> Search(sDeduction entity, SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Deduction_Select(con , transaction,entity.Id,entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
        }
		#endregion

		#region First Or Default 
        /// <summary>
        /// The procedure yields a list, and only its first element is kept. An empty list gives
        /// null, so null here means no matching row, not a failure.
        /// </summary>
        public static Deduction FirstOrDefault(sDeduction entity) 
        {
        	
		    return Procedures.SP_Deduction_FirstOrDefault(entity.Id,entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive).FirstOrDefault();
        }

        public static Deduction FirstOrDefault(sDeduction entity, SqlConnection con , SqlTransaction transaction) 
        {
        	
		    return Procedures.SP_Deduction_FirstOrDefault(con , transaction,entity.Id,entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive).FirstOrDefault();
        }
		#endregion

		#region Count
        public static int Count(sDeduction entity) 
        {
			return Procedures.SP_Deduction_Count(entity.Id,entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
        }

        public static int Count(sDeduction entity , SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Deduction_Count(con , transaction,entity.Id,entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
        }
		#endregion

		#region Select By Id 
        /// <summary>
        /// SingleOrDefault returns null when no row has this id. It throws
        /// InvalidOperationException if the call returns two or more rows, so an id is expected to
        /// match at most one row.
        /// </summary>
        public static Deduction GetById(int id) 
        {
			return Procedures.SP_Deduction_Select_ByID(id).SingleOrDefault();
        }
        public static Deduction GetById(int id , SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Deduction_Select_ByID(con , transaction , id).SingleOrDefault();
        }
		#endregion

		#region Insert 

        /// <summary>
        /// The entity's own Id is not sent. The new Id is only on the returned object, and entity
        /// keeps whatever Id it had.
        /// </summary>
        public static Deduction Insert(Deduction entity)
        {
			return Procedures.SP_Deduction_Insert(entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
        }

        public static Deduction Insert(ref Deduction entity)
        {
			var result = Procedures.SP_Deduction_Insert(entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
            // The generated Id is copied onto the caller's object only when a row came back. On a
            // null result, entity is left as it was and null is returned.
            if (result != null) { entity.Id = result.Id; }
            return result;
        }
        public static Deduction Insert(Deduction entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Deduction_Insert(con, transaction, entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
             // A null result counts as failure. The caller's transaction is rolled back before the
             // ArgumentNullException with parameter name "data" is thrown, so the transaction is
             // finished afterwards and cannot be committed or used again.
             if (result == null) {
                 transaction.Rollback();
                 throw new ArgumentNullException("data");
             }
            return result;
        }

        public static Deduction Insert(ref Deduction entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Deduction_Insert(con, transaction, entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
            if (result != null) { entity.Id = result.Id; }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return result;
        }
        #endregion

		#region Insert Range
        /// <summary>
        /// Each element goes through the connection-less Insert separately. Null results are
        /// skipped, so the returned list can be shorter than entities and its positions need not
        /// line up with the input. An empty input gives an empty list.
        /// </summary>
        public static List<Deduction> InsertRange(List<Deduction> entities)
        {
            var inserted = new List<Deduction>();

            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i]);

                if (result != null)
                {
                    inserted.Add(result);
                }
            }

            return inserted;
        }
        
        public static List<Deduction> InsertRange(ref List<Deduction> entities)
        {
            var inserted = new List<Deduction>();
            
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i]);

                if (result != null)
                {
                    // The Id is written onto the list element here because the called Insert
                    // overload takes no ref and leaves the element unchanged. Example: with three
                    // elements where the second insert returns null, elements one and three get
                    // new Ids, the second keeps its old one, and the result holds two objects.
                    entities[i].Id = result.Id;
                    inserted.Add(result);
                }
            }
            return inserted;
        }

        /// <summary>
        /// No null check is needed because the transactional Insert throws after rolling back. The
        /// loop therefore stops at the first failure. On success, the result has one entry per
        /// input, in input order.
        /// </summary>
        public static List<Deduction> InsertRange(List<Deduction> entities, SqlConnection con, SqlTransaction transaction)
        {
            var inserted = new List<Deduction>();

            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                inserted.Add(result);
            }

            return inserted;
        }

        public static List<Deduction> InsertRange(ref List<Deduction> entities, SqlConnection con, SqlTransaction transaction)
        {
            var inserted = new List<Deduction>();
              
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                // result cannot be null at this point, because the transactional Insert throws
                // instead of returning null. Each element's Id is overwritten with the generated
                // one, in order.
                entities[i].Id = result.Id;
                inserted.Add(result);
            }
            return inserted;
        }
		#endregion

		#region Update 
        /// <summary>
        /// Id picks the row and the other seven fields carry the new values. Whatever the procedure
        /// returns, including null, is passed back unchecked.
        /// </summary>
        public static Deduction Update(Deduction entity)
        {
            var result  = Procedures.SP_Deduction_Update(entity.Id,entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
            return result;
        }

        public static Deduction Update(Deduction entity, SqlConnection con, SqlTransaction transaction)
        {
			var result = Procedures.SP_Deduction_Update(con , transaction ,entity.Id,entity.Name,entity.Number,entity.CycleId,entity.CycleDuration,entity.Amount,entity.Description,entity.IsActive);
            // Same failure rule as the transactional Insert: null rolls back the caller's
            // transaction and throws. A non-null result is returned as is.
            if (result == null) { 
                transaction.Rollback(); 
                throw new ArgumentNullException("data");
            }
            return result;
        }
		#endregion

		#region Delete 

        /// <summary>
        /// Returns true exactly when Procedures.SP_Deduction_Delete returns null, and false for any
        /// other return value. The transactional overload below uses the same rule and, unlike
        /// Insert and Update, never rolls back.
        /// </summary>
        public static bool Delete(int Id)
        {
            var result = Procedures.SP_Deduction_Delete(Id);
            return result == null;
        }

        public static bool Delete(int Id , SqlConnection con , SqlTransaction transaction)
        {
            var result = Procedures.SP_Deduction_Delete(con ,transaction ,Id);
            return result == null;
        }

        #endregion

  }
}
