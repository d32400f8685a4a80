/*
 * Routes Reward records, keyed by an int Id, to stored procedures on Procedures for select,
 * search, count, insert, update and delete. Each method has a stand-alone form and a form that
 * runs inside a caller's SqlConnection and SqlTransaction. Inserts send the entity's fields
 * unchanged, and the Reward the procedure returns carries the new Id. In the transactional writes,
 * a null result rolls back the caller's transaction and throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Core;
using Z.Data.Model;
using System.Data.SqlClient;
namespace Z.Data
{
    

    public static class RewardRepository
    {
        #region Get Methods

        public static List<Reward> GetAll()
        {
            return Procedures.SP_Reward_SelectAll();
        }

        public static List<Reward> GetAll(SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Reward_SelectAll(con, transaction);
        }

        /// <summary>
        /// Passes every field of the search object, from Id to IsActive, in the procedure's
        /// parameter order; adding a field to sReward needs a matching change here and in both
        /// Count overloads.
        /// </summary>
        public static List<Reward> Search(sReward entity)
        {
            return Procedures.SP_Reward_Select(entity.Id, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive);
        }

        public static List<Reward> Search(sReward entity, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Reward_Select(con, transaction, entity.Id, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive);
        }
        
        /// <summary>
        /// Yields the first returned row, or null if none match.
        /// </summary>
        public static Reward FirstOrDefault(sReward entity)
        {
            return Procedures.SP_Reward_FirstOrDefault(entity.Id, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive).FirstOrDefault();
        }

        public static Reward FirstOrDefault(sReward entity, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Reward_FirstOrDefault(con, transaction, entity.Id, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive).FirstOrDefault();
        }
        public static int Count(sReward entity)
        {
        	return Procedures.SP_Reward_Count(entity.Id, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive);
        }

        public static int Count(sReward entity, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Reward_Count(con, transaction, entity.Id, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive);
        }
        /// <summary>
        /// SingleOrDefault returns null for a missing id and throws InvalidOperationException if
        /// more than one row comes back.
        /// </summary>
        public static Reward GetById(int id)
        {
            return Procedures.SP_Reward_Select_ByID(id).SingleOrDefault();
        }

        public static Reward GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_Reward_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Insert Methods

		/// <summary>
		/// Id is not sent, since the procedure supplies it in the Reward it returns; a null result
		/// reaches the caller unchanged.
		/// </summary>
		public static Reward Insert(Reward entity)
		{
			return Procedures.SP_Reward_Insert(entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive);
		}

		/// <summary>
		/// entity.Id is updated only when the procedure returns a row; otherwise it keeps its old
		/// value and null is returned.
		/// </summary>
		public static Reward Insert(ref Reward entity)
		{
			Reward data = Procedures.SP_Reward_Insert(entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive);
			if (data != null)
			{
				entity.Id = data.Id;
			}
			return data;
		}

		/// <summary>
		/// A null result rolls back the whole caller transaction, including earlier writes, and
		/// throws, so a caller never sees null here.
		/// </summary>
		public static Reward Insert(Reward entity, SqlConnection con, SqlTransaction transaction)
		{
			Reward data = Procedures.SP_Reward_Insert(con, transaction, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive);
			if (data == null)
			{
				transaction.Rollback();
                throw new ArgumentNullException("data");
			}

			return data;
		}

		public static Reward Insert(ref Reward entity, SqlConnection con, SqlTransaction transaction)
		{
			Reward data = Procedures.SP_Reward_Insert(con, transaction, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive);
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
		/// Uses no transaction, so rows inserted before a failure stay saved; null results are
		/// dropped, so the output can be shorter than the input and its indexes may not line up
		/// with it.
		/// </summary>
		public static List<Reward> InsertRange(List<Reward> entities)
        {
            var result = new List<Reward>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i]);
                if(entity!=null)
                    result.Add(entity);
            }
            return result;
        }

        public static List<Reward> InsertRange(ref List<Reward> entities)
        {
            var result = new List<Reward>();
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
        /// The first failed insert throws after rolling back, so this loop either returns one row
        /// per entity or returns nothing.
        /// </summary>
        public static List<Reward> InsertRange(List<Reward> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<Reward>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// Ids are written back one by one, so a throw partway through leaves earlier entities
        /// holding Ids whose rows were rolled back.
        /// </summary>
        public static List<Reward> InsertRange(ref List<Reward> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<Reward>();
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
		/// Sends Id along with every other field, so the update writes the full record; a null
		/// result is returned without a throw.
		/// </summary>
		public static Reward Update(Reward entity)
		{
            return Procedures.SP_Reward_Update(entity.Id, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive); 
		}

		public static Reward Update(Reward entity, SqlConnection con, SqlTransaction transaction)
		{
			Reward data = Procedures.SP_Reward_Update(con, transaction, entity.Id, entity.Number, entity.Name, entity.CycleId, entity.CycleDuration, entity.Amount, entity.Description, entity.IsActive);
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
        /// Returns true only when the delete procedure returns null.
        /// </summary>
        public static bool Delete(int Id)
		{
            return Procedures.SP_Reward_Delete(Id) == null;
		}

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_Reward_Delete(con, transaction, Id) == null;
		}

		#endregion
        		
    }

    
}
