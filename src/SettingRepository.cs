/*
 * Gives static access to the Setting stored-procedure wrappers in Procedures, where a Setting
 * carries Id, Name, Value, Type and Description. Each operation forwards these fields, or those of
 * an sSetting filter, to the matching Procedures call. Where a single Setting is wanted, the
 * method reduces the returned list to one item. Every method is paired with a form that passes the
 * caller's SqlConnection and SqlTransaction through. Transactional Insert and Update roll back and
 * throw on a null result, and the transactional InsertRange stops at the first such failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;
namespace Z.Data
{
    public  static class SettingRepository
    {
		#region Select All
        public static List<Setting> GetAll() 
        {
			return Procedures.SP_Setting_SelectAll();
        }
        
        public static List<Setting> GetAll(SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Setting_SelectAll(con , transaction);
        }
		#endregion

		#region Select 
        public static List<Setting> Search(sSetting entity) 
        {
			// All five fields of the filter go to the procedure in the order Id, Name, Value,
			// Type, Description.
			return Procedures.SP_Setting_Select(entity.Id,entity.Name,entity.Value,entity.Type,entity.Description);
        }

        public static List<Setting> Search(sSetting entity, SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Setting_Select(con , transaction,entity.Id,entity.Name,entity.Value,entity.Type,entity.Description);
        }
		#endregion

		#region First Or Default 
        public static Setting FirstOrDefault(sSetting entity) 
        {
        	
		    // Takes the first Setting of the returned list. Null is returned when the list is
		    // empty.
		    return Procedures.SP_Setting_FirstOrDefault(entity.Id,entity.Name,entity.Value,entity.Type,entity.Description).FirstOrDefault();
        }

        public static Setting FirstOrDefault(sSetting entity, SqlConnection con , SqlTransaction transaction) 
        {
        	
		    return Procedures.SP_Setting_FirstOrDefault(con , transaction,entity.Id,entity.Name,entity.Value,entity.Type,entity.Description).FirstOrDefault();
        }
		#endregion

		#region Count
        public static int Count(sSetting entity) 
        {
			return Procedures.SP_Setting_Count(entity.Id,entity.Name,entity.Value,entity.Type,entity.Description);
        }

        public static int Count(sSetting entity , SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Setting_Count(con , transaction,entity.Id,entity.Name,entity.Value,entity.Type,entity.Description);
        }
		#endregion

		#region Select By Id 
        public static Setting GetById(int id) 
        {
			// Null if no Setting has this id. InvalidOperationException if the procedure returns
			// more than one row, because SingleOrDefault allows at most one.
			return Procedures.SP_Setting_Select_ByID(id).SingleOrDefault();
        }
        public static Setting GetById(int id , SqlConnection con , SqlTransaction transaction) 
        {
			return Procedures.SP_Setting_Select_ByID(con , transaction , id).SingleOrDefault();
        }
		#endregion

		#region Insert 

        public static Setting Insert(Setting entity)
        {
			// Sends Name, Value, Type and Description but not Id. The new Id is only on the
			// returned Setting.
			return Procedures.SP_Setting_Insert(entity.Name,entity.Value,entity.Type,entity.Description);
        }

        public static Setting Insert(ref Setting entity)
        {
			var result = Procedures.SP_Setting_Insert(entity.Name,entity.Value,entity.Type,entity.Description);
            // entity gets the new Id only when a Setting came back. A null result is returned with
            // entity left as it was.
            if (result != null) { entity.Id = result.Id; }
            return result;
        }
        public static Setting Insert(Setting entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Setting_Insert(con, transaction, entity.Name,entity.Value,entity.Type,entity.Description);
             // A null return rolls back the caller's transaction and then throws
             // ArgumentNullException("data"). The transaction cannot be committed afterwards.
             if (result == null) {
                 transaction.Rollback();
                 throw new ArgumentNullException("data");
             }
            return result;
        }

        public static Setting Insert(ref Setting entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Setting_Insert(con, transaction, entity.Name,entity.Value,entity.Type,entity.Description);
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
        /// Inserts element by element with the connection-less Insert. Null results are not added,
        /// so the output length is the number of inserts that returned a row. Zero elements gives
        /// an empty list.
        /// </summary>
        public static List<Setting> InsertRange(List<Setting> entities)
        {
            var inserted = new List<Setting>();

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
        
        public static List<Setting> InsertRange(ref List<Setting> entities)
        {
            var inserted = new List<Setting>();
            
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i]);

                if (result != null)
                {
                    // The Id is written here because the Insert overload called does not take ref.
                    // Elements whose insert returned null keep their old Id.
                    entities[i].Id = result.Id;
                    inserted.Add(result);
                }
            }
            return inserted;
        }

        /// <summary>
        /// Because the transactional Insert throws on null, every added entry is a real row. The
        /// list is complete and ordered like the input whenever the method returns normally.
        /// </summary>
        public static List<Setting> InsertRange(List<Setting> entities, SqlConnection con, SqlTransaction transaction)
        {
            var inserted = new List<Setting>();

            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                inserted.Add(result);
            }

            return inserted;
        }

        public static List<Setting> InsertRange(ref List<Setting> entities, SqlConnection con, SqlTransaction transaction)
        {
            var inserted = new List<Setting>();
              
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                // No null check is needed, since Insert would have rolled back and thrown before
                // reaching this line.
                entities[i].Id = result.Id;
                inserted.Add(result);
            }
            return inserted;
        }
		#endregion

		#region Update 
        public static Setting Update(Setting entity)
        {
            // Id chooses the Setting and the other four fields are written. A null from the
            // procedure is returned unchanged.
            var result  = Procedures.SP_Setting_Update(entity.Id,entity.Name,entity.Value,entity.Type,entity.Description);
            return result;
        }

        public static Setting Update(Setting entity, SqlConnection con, SqlTransaction transaction)
        {
			var result = Procedures.SP_Setting_Update(con , transaction ,entity.Id,entity.Name,entity.Value,entity.Type,entity.Description);
            // A null result counts as a failed update in the transactional form: the caller's
            // transaction is rolled back and the exception is raised.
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
            // true when Procedures.SP_Setting_Delete returns null, and false otherwise. Neither
            // overload touches the transaction on its own.
            var result = Procedures.SP_Setting_Delete(Id);
            return result == null;
        }

        public static bool Delete(int Id , SqlConnection con , SqlTransaction transaction)
        {
            var result = Procedures.SP_Setting_Delete(con ,transaction ,Id);
            return result == null;
        }

        #endregion

  }
}
