/*
 * Gives static access to the Degree stored-procedure wrappers in Procedures, where a Degree
 * carries only Id and Name. Reads forward the search object's Id and Name and return either the
 * whole list or one row taken from it. Writes forward the entity fields and return what the call
 * gives back. Every operation has a connection-less form and a form that threads the caller's
 * SqlConnection and SqlTransaction through. The transactional Insert and Update forms roll back
 * and throw on a null result.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;
namespace Z.Data
{
    public  static class DegreeRepository
    {
		#region Select All
        public static List<Degree> GetAll() 
        {
			return Procedures.SP_Degree_SelectAll();
        }
        
        public static List<Degree> GetAll(SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Degree_SelectAll(con , transaction);
        }
		#endregion

		#region Select 
        public static List<Degree> Search(sDegree entity) 
        {
			// Only Id and Name of the sDegree are passed, in that order.
			return Procedures.SP_Degree_Select(entity.Id,entity.Name);
        }

        public static List<Degree> Search(sDegree entity, SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Degree_Select(con , transaction,entity.Id,entity.Name);
        }
		#endregion

		#region First Or Default 
        public static Degree FirstOrDefault(sDegree entity) 
        {
        	
		    // Keeps the first element of the returned list. An empty list yields null, so callers
		    // must handle a missing Degree.
		    return Procedures.SP_Degree_FirstOrDefault(entity.Id,entity.Name).FirstOrDefault();
        }

        public static Degree FirstOrDefault(sDegree entity, SqlConnection con , SqlTransaction transaction) 
        {
        	
		    return Procedures.SP_Degree_FirstOrDefault(con , transaction,entity.Id,entity.Name).FirstOrDefault();
        }
		#endregion

		#region Count
        public static int Count(sDegree entity) 
        {
			return Procedures.SP_Degree_Count(entity.Id,entity.Name);
        }

        public static int Count(sDegree entity , SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Degree_Count(con , transaction,entity.Id,entity.Name);
        }
		#endregion

		#region Select By Id 
        public static Degree GetById(int id) 
        {
			// Null when the id matches nothing. SingleOrDefault throws InvalidOperationException
			// when more than one row comes back.
			return Procedures.SP_Degree_Select_ByID(id).SingleOrDefault();
        }
        public static Degree GetById(int id , SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Degree_Select_ByID(con , transaction , id).SingleOrDefault();
        }
		#endregion

		#region Insert 

        public static Degree Insert(Degree entity)
        {
			// Only Name is sent. The generated Id appears on the returned object, not on entity.
			return Procedures.SP_Degree_Insert(entity.Name);
        }

        public static Degree Insert(ref Degree entity)
        {
			var result = Procedures.SP_Degree_Insert(entity.Name);
            // The caller's object receives the new Id only on success. A null result leaves entity
            // unchanged and is returned as null.
            if (result != null) { entity.Id = result.Id; }
            return result;
        }
        public static Degree Insert(Degree entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Degree_Insert(con, transaction, entity.Name);
             // On a null result, the shared transaction is rolled back and then
             // ArgumentNullException("data") is thrown. The caller must not commit or reuse the
             // transaction after catching it.
             if (result == null) {
                 transaction.Rollback();
                 throw new ArgumentNullException("data");
             }
            return result;
        }

        public static Degree Insert(ref Degree entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Degree_Insert(con, transaction, entity.Name);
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
        /// Degrees are inserted one by one through the connection-less Insert. A null result is
        /// dropped, so the output can be shorter than the input and its positions may not match it.
        /// </summary>
        public static List<Degree> InsertRange(List<Degree> entities)
        {
            var inserted = new List<Degree>();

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
        
        public static List<Degree> InsertRange(ref List<Degree> entities)
        {
            var inserted = new List<Degree>();
            
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i]);

                if (result != null)
                {
                    // The copy is done here because the Insert overload called above takes no ref.
                    // Only elements whose insert returned a row get a new Id.
                    entities[i].Id = result.Id;
                    inserted.Add(result);
                }
            }
            return inserted;
        }

        /// <summary>
        /// The transactional Insert throws on the first null result, after rolling back. So either
        /// every element produces an entry, in input order, or the method exits by exception
        /// partway through.
        /// </summary>
        public static List<Degree> InsertRange(List<Degree> entities, SqlConnection con, SqlTransaction transaction)
        {
            var inserted = new List<Degree>();

            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                inserted.Add(result);
            }

            return inserted;
        }

        public static List<Degree> InsertRange(ref List<Degree> entities, SqlConnection con, SqlTransaction transaction)
        {
            var inserted = new List<Degree>();
              
            for (int i = 0; i < entities.Count; i++)
            {
                // result is never null here, since failure surfaces as an exception from Insert.
                var result = Insert(entities[i], con, transaction);
                entities[i].Id = result.Id;
                inserted.Add(result);
            }
            return inserted;
        }
		#endregion

		#region Update 
        public static Degree Update(Degree entity)
        {
            // Id selects the row and Name is the new value. A null from the procedure is returned
            // without a check.
            var result  = Procedures.SP_Degree_Update(entity.Id,entity.Name);
            return result;
        }

        public static Degree Update(Degree entity, SqlConnection con, SqlTransaction transaction)
        {
			// A null result is handled like a failed transactional insert: rollback, then
			// ArgumentNullException("data").
			var result = Procedures.SP_Degree_Update(con , transaction ,entity.Id,entity.Name);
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
            // true means the procedure returned null, and false means it returned anything else.
            // Neither Delete overload rolls back or throws on its own.
            var result = Procedures.SP_Degree_Delete(Id);
            return result == null;
        }

        public static bool Delete(int Id , SqlConnection con , SqlTransaction transaction)
        {
            var result = Procedures.SP_Degree_Delete(con ,transaction ,Id);
            return result == null;
        }

        #endregion

  }
}
