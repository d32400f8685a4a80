/*
 * Gives static access to the Department stored-procedure wrappers in Procedures, where a
 * Department has Id, Name, IsActive and Number. Each method forwards those values, or the same
 * fields of an sDepartment filter, to the matching Procedures call. Where one row is wanted, the
 * method reduces the returned list to a single item. Each operation exists with and without a
 * caller-supplied SqlConnection and SqlTransaction. In the transactional Insert and Update, a null
 * result rolls the caller's transaction back before throwing, and InsertRange relies on that to
 * stop at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;
namespace Z.Data
{
    public  static class DepartmentRepository
    {
		#region Select All
        public static List<Department> GetAll() 
        {
			return Procedures.SP_Department_SelectAll();
        }
        
        public static List<Department> GetAll(SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Department_SelectAll(con , transaction);
        }
		#endregion

		#region Select 
        public static List<Department> Search(sDepartment entity) 
        {
			// The argument order is Id, Name, IsActive, Number, not the order the fields might
			// appear in elsewhere. It must stay aligned with Procedures.SP_Department_Select.
			return Procedures.SP_Department_Select(entity.Id,entity.Name,entity.IsActive,entity.Number);
        }

        public static List<Department> Search(sDepartment entity, SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Department_Select(con , transaction,entity.Id,entity.Name,entity.IsActive,entity.Number);
        }
		#endregion

		#region First Or Default 
        public static Department FirstOrDefault(sDepartment entity) 
        {
        	
		    // FirstOrDefault turns an empty result list into null. With several matches, only the
		    // first one the procedure returned is kept.
		    return Procedures.SP_Department_FirstOrDefault(entity.Id,entity.Name,entity.IsActive,entity.Number).FirstOrDefault();
        }

        public static Department FirstOrDefault(sDepartment entity, SqlConnection con , SqlTransaction transaction) 
        {
        	
		    return Procedures.SP_Department_FirstOrDefault(con , transaction,entity.Id,entity.Name,entity.IsActive,entity.Number).FirstOrDefault();
        }
		#endregion

		#region Count
        public static int Count(sDepartment entity) 
        {
			return Procedures.SP_Department_Count(entity.Id,entity.Name,entity.IsActive,entity.Number);
        }

        public static int Count(sDepartment entity , SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Department_Count(con , transaction,entity.Id,entity.Name,entity.IsActive,entity.Number);
        }
		#endregion

		#region Select By Id 
        public static Department GetById(int id) 
        {
			// Returns null if the id is unknown. If the procedure returns more than one row,
			// SingleOrDefault throws InvalidOperationException.
			return Procedures.SP_Department_Select_ByID(id).SingleOrDefault();
        }
        public static Department GetById(int id , SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Department_Select_ByID(con , transaction , id).SingleOrDefault();
        }
		#endregion

		#region Insert 

        public static Department Insert(Department entity)
        {
			// Id is not passed. It comes back on the returned Department, and entity keeps its
			// previous Id.
			return Procedures.SP_Department_Insert(entity.Name,entity.IsActive,entity.Number);
        }

        public static Department Insert(ref Department entity)
        {
			var result = Procedures.SP_Department_Insert(entity.Name,entity.IsActive,entity.Number);
            // Copies the new Id back only when a Department was returned. On null, entity is
            // untouched.
            if (result != null) { entity.Id = result.Id; }
            return result;
        }
        public static Department Insert(Department entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Department_Insert(con, transaction, entity.Name,entity.IsActive,entity.Number);
             // Null is treated as a failed insert. Rollback ends the caller's transaction before
             // the exception, so any earlier work in that transaction is undone by the caller's
             // own rollback, not committed.
             if (result == null) {
                 transaction.Rollback();
                 throw new ArgumentNullException("data");
             }
            return result;
        }

        public static Department Insert(ref Department entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Department_Insert(con, transaction, entity.Name,entity.IsActive,entity.Number);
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
        /// Runs the connection-less Insert for each element in order. Null results are left out, so
        /// callers cannot pair output entries with input entries by index once any insert has
        /// returned null.
        /// </summary>
        public static List<Department> InsertRange(List<Department> entities)
        {
            var inserted = new List<Department>();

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
        
        public static List<Department> InsertRange(ref List<Department> entities)
        {
            var inserted = new List<Department>();
            
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i]);

                if (result != null)
                {
                    // The element's Id is set here because the Insert overload used does not write
                    // it back. Example: entities of length 4 with inserts 1 and 3 returning null
                    // leaves elements 0 and 2 with new Ids and returns a two-element list.
                    entities[i].Id = result.Id;
                    inserted.Add(result);
                }
            }
            return inserted;
        }

        /// <summary>
        /// Every result is added without a check, because the transactional Insert throws rather
        /// than returning null. The list therefore matches the input one to one, or the method ends
        /// by exception.
        /// </summary>
        public static List<Department> InsertRange(List<Department> entities, SqlConnection con, SqlTransaction transaction)
        {
            var inserted = new List<Department>();

            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                inserted.Add(result);
            }

            return inserted;
        }

        public static List<Department> InsertRange(ref List<Department> entities, SqlConnection con, SqlTransaction transaction)
        {
            var inserted = new List<Department>();
              
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                // The element's Id is overwritten unconditionally, which relies on Insert having
                // thrown for any null result.
                entities[i].Id = result.Id;
                inserted.Add(result);
            }
            return inserted;
        }
		#endregion

		#region Update 
        public static Department Update(Department entity)
        {
            // Id locates the Department and Name, IsActive and Number carry its new values. The
            // procedure's return value, null included, is passed straight back.
            var result  = Procedures.SP_Department_Update(entity.Id,entity.Name,entity.IsActive,entity.Number);
            return result;
        }

        public static Department Update(Department entity, SqlConnection con, SqlTransaction transaction)
        {
			var result = Procedures.SP_Department_Update(con , transaction ,entity.Id,entity.Name,entity.IsActive,entity.Number);
            // A null result means the update failed. The shared transaction is rolled back, then
            // ArgumentNullException("data") is thrown.
            if (result == null) { 
                transaction.Rollback(); 
                throw new ArgumentNullException("data");
            }
            return result;
        }
		#endregion

		#region Delete 

        public static bool Delete(int Id)
        {
            // The returned bool is the test result == null on the procedure's return value.
            // Nothing is rolled back here, even in the transactional form below.
            var result = Procedures.SP_Department_Delete(Id);
            return result == null;
        }

        public static bool Delete(int Id , SqlConnection con , SqlTransaction transaction)
        {
            var result = Procedures.SP_Department_Delete(con ,transaction ,Id);
            return result == null;
        }

        #endregion

  }
}
