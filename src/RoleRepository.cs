/*
 * Routes Role records, keyed by an int Id, to stored procedures on Procedures for select, search,
 * count, insert, update and delete. Each method comes in a stand-alone form and a form that joins
 * a caller's SqlConnection and SqlTransaction. Transactional writes turn a null procedure result
 * into a rollback of the caller's transaction followed by ArgumentNullException, while the
 * stand-alone forms pass null through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Core;
using Z.Data.Model;
using System.Data.SqlClient;
namespace Z.Data
{
    

    public static class RoleRepository
    {
        #region Get Methods

        public static List<Role> GetAll()
        {
            return Procedures.SP_Role_SelectAll();
        }

        public static List<Role> GetAll(SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Role_SelectAll(con, transaction);
        }

        /// <summary>
        /// Filters on Id, Name, DescriptionEn, DescriptionAr and Datatype, passed positionally in
        /// the procedure's order.
        /// </summary>
        public static List<Role> Search(sRole entity)
        {
            return Procedures.SP_Role_Select(entity.Id, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype);
        }

        public static List<Role> Search(sRole entity, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Role_Select(con, transaction, entity.Id, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype);
        }
        
        public static Role FirstOrDefault(sRole entity)
        {
            return Procedures.SP_Role_FirstOrDefault(entity.Id, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype).FirstOrDefault();
        }

        public static Role FirstOrDefault(sRole entity, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Role_FirstOrDefault(con, transaction, entity.Id, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype).FirstOrDefault();
        }
        public static int Count(sRole entity)
        {
        	return Procedures.SP_Role_Count(entity.Id, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype);
        }

        public static int Count(sRole entity, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Role_Count(con, transaction, entity.Id, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype);
        }
        /// <summary>
        /// SingleOrDefault gives null when the id has no row and throws InvalidOperationException
        /// on more than one.
        /// </summary>
        public static Role GetById(int id)
        {
            return Procedures.SP_Role_Select_ByID(id).SingleOrDefault();
        }

        public static Role GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Role_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Insert Methods

		/// <summary>
		/// Sends Name, both descriptions and Datatype without Id, and returns the Role the
		/// procedure produces, which may be null.
		/// </summary>
		public static Role Insert(Role entity)
		{
			return Procedures.SP_Role_Insert(entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype);
		}

		public static Role Insert(ref Role entity)
		{
			Role data = Procedures.SP_Role_Insert(entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype);
			if (data != null)
			{
				entity.Id = data.Id;
			}
			return data;
		}

		/// <summary>
		/// On a null result, rolls back the caller's transaction, undoing earlier writes in it,
		/// then throws; the transaction must not be used after this.
		/// </summary>
		public static Role Insert(Role entity, SqlConnection con, SqlTransaction transaction)
		{
			Role data = Procedures.SP_Role_Insert(con, transaction, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype);
			if (data == null)
			{
				transaction.Rollback();
                throw new ArgumentNullException("data");
			}

			return data;
		}

		public static Role Insert(ref Role entity, SqlConnection con, SqlTransaction transaction)
		{
			Role data = Procedures.SP_Role_Insert(con, transaction, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype);
			if (data != null)
			{
				entity.Id = data.Id;
			}
			else
			{
				transaction.Rollback();
                throw new ArgumentNullException("data");
			}
			return data;
		}

		/// <summary>
		/// Runs each insert on its own, so earlier rows persist if a later one fails; null results
		/// are skipped, so result may be shorter than entities.
		/// </summary>
		public static List<Role> InsertRange(List<Role> entities)
        {
            var result = new List<Role>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i]);
                if(entity!=null)
                    result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// Copies each new Id into entities[i] only for the rows that were inserted.
        /// </summary>
        public static List<Role> InsertRange(ref List<Role> entities)
        {
            var result = new List<Role>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i]);
                if (entity != null)
                {
                    entities[i].Id = entity.Id;
                    result.Add(entity);
                }
            }
            return result;
        }

        /// <summary>
        /// Relies on the transactional Insert throwing instead of returning null, so a returned
        /// list always has one Role per input entity.
        /// </summary>
        public static List<Role> InsertRange(List<Role> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<Role>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                result.Add(entity);
            }
            return result;
        }

        public static List<Role> InsertRange(ref List<Role> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<Role>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                entities[i].Id = entity.Id;
                result.Add(entity);
            }
            return result;
        }
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Returns the procedure's result directly, with no rollback or throw on null.
		/// </summary>
		public static Role Update(Role entity)
		{
            return Procedures.SP_Role_Update(entity.Id, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype); 
		}

		public static Role Update(Role entity, SqlConnection con, SqlTransaction transaction)
		{
			Role data = Procedures.SP_Role_Update(con, transaction, entity.Id, entity.Name, entity.DescriptionEn, entity.DescriptionAr, entity.Datatype);
			if (data == null)
			{
				transaction.Rollback();
				throw new ArgumentNullException ("data");
			}

			return data;

		}
		#endregion

		#region Delete Methods

        /// <summary>
        /// True exactly when the delete procedure returns null.
        /// </summary>
        public static bool Delete(int Id)
		{
            return Procedures.SP_Role_Delete(Id) == null;
		}

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_Role_Delete(con, transaction, Id) == null;
		}

		#endregion
        		
    }

    
}
