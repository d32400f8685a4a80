/*
 * Wraps the UserRole calls in Procedures: each method copies fields from the model or the search
 * object into a positional call and returns what comes back, sometimes cut down to one row with
 * FirstOrDefault or SingleOrDefault. Each operation comes as a pair, one without a connection and
 * one that runs on a SqlConnection and SqlTransaction the caller supplies. The transaction
 * overloads of Insert and Update roll that transaction back and throw when the procedure returns
 * null, so the caller must not commit or roll it back again afterwards.
 */
using Z.Data.Core;
using Z.Data.Model;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Z.Data
{
    public static class UserRoleRepository
    {
        #region Helper Methods

        #region Methods

		public static List<UserRole> GetAll()
        {
        	return Procedures.SP_UserRole_SelectAll();
        }
		public static List<UserRole> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_UserRole_SelectAll(con, transaction);
        }

		/// <summary>
		/// Passes Id, UserId, RoleId and Value from the search object in that fixed order; a null
		/// entity throws NullReferenceException before any call is made.
		/// </summary>
		public static List<UserRole> Search(sUserRole entity)
        {
			return Procedures.SP_UserRole_Select(entity.Id,entity.UserId,entity.RoleId,entity.Value);
        }
        public static List<UserRole> Search(sUserRole entity, SqlConnection con, SqlTransaction transaction)
        {
			return Procedures.SP_UserRole_Select(con, transaction, entity.Id,entity.UserId,entity.RoleId,entity.Value);
        }
		public static UserRole FirstOrDefault(sUserRole entity)
        {
			return Procedures.SP_UserRole_FirstOrDefault(entity.Id,entity.UserId,entity.RoleId,entity.Value).FirstOrDefault();
        }
        public static UserRole FirstOrDefault(sUserRole entity, SqlConnection con, SqlTransaction transaction)
        {
			return Procedures.SP_UserRole_FirstOrDefault(con, transaction, entity.Id,entity.UserId,entity.RoleId,entity.Value).FirstOrDefault();
        }
		public static int Count(sUserRole entity)
        {
        	return Procedures.SP_UserRole_Count(entity.Id,entity.UserId,entity.RoleId,entity.Value);
        }
		public static int Count(sUserRole entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_UserRole_Count(con, transaction, entity.Id, entity.UserId, entity.RoleId, entity.Value);
        }

		/// <summary>
		/// SingleOrDefault returns null when no row matches but throws InvalidOperationException if
		/// the procedure yields two or more rows for the id, unlike FirstOrDefault above.
		/// </summary>
		public static UserRole GetById(int id)
        {
			return Procedures.SP_UserRole_Select_ByID(id).SingleOrDefault();
        }
		public static UserRole GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_UserRole_Select_ByID(con, transaction, id).SingleOrDefault();
        }

		/// <summary>
		/// Changes the caller's object, since a UserId of 0 is overwritten before the call, yet the
		/// new Id from the returned row is not copied back; a null result is passed through as is.
		/// </summary>
		public static UserRole Insert(UserRole entity)
        {
			// An unset (0) UserId is filled with the current user's id; a caller's UserId is kept.
			if (entity.UserId == 0) entity.UserId=WorkContext.CurrentUser.UserID;
            return Procedures.SP_UserRole_Insert(entity.UserId,entity.RoleId,entity.Value);
        }
		/// <summary>
		/// Same insert, but it also copies the returned row's Id onto the caller's object when the
		/// result is non-null; on null, Id stays as it was.
		/// </summary>
		public static UserRole Insert(ref UserRole entity) 
        {
			if (entity.UserId == 0) entity.UserId=WorkContext.CurrentUser.UserID;
            UserRole _result= Procedures.SP_UserRole_Insert(entity.UserId,entity.RoleId,entity.Value);
			if (_result != null) {entity.Id=_result.Id;}
			return _result;
        }
        public static UserRole Insert(UserRole entity, SqlConnection con, SqlTransaction transaction)
        {
            if (entity.UserId == 0) entity.UserId=WorkContext.CurrentUser.UserID;
            UserRole _result= Procedures.SP_UserRole_Insert(con, transaction, entity.UserId,entity.RoleId,entity.Value);
			// The rollback runs before the throw, so every earlier command in this transaction is
			// undone too, and the transaction can no longer be committed.
			if (_result==null) { transaction.Rollback(); throw new System.ArgumentNullException("data"); }
			return _result;
        }
		public static UserRole Insert(ref UserRole entity, SqlConnection con, SqlTransaction transaction) 
        {
            if (entity.UserId == 0) entity.UserId=WorkContext.CurrentUser.UserID;
            UserRole _result = Procedures.SP_UserRole_Insert(con, transaction, entity.UserId,entity.RoleId,entity.Value);
			if (_result != null) {entity.Id=_result.Id;} else { transaction.Rollback(); throw new System.ArgumentNullException("data"); }
            return _result;
        }

        /// <summary>
        /// Inserts one at a time with no shared transaction. Null results are dropped, so with
        /// three inputs where the second returns null, the result holds two rows and no longer
        /// lines up with entities by index.
        /// </summary>
        public static List<UserRole> InsertRange(List<UserRole> entities)
        {
            List<UserRole> result = new List<UserRole>();

            for (int i = 0; i < entities.Count; i++)
            {
                UserRole _result = Insert(entities[i]);
                if (_result != null) { result.Add(_result); }
            }
            return result;
        }
        public static List<UserRole> InsertRange(ref List<UserRole> entities)
        {
            List<UserRole> result = new List<UserRole>();

            for (int i = 0; i < entities.Count; i++)
            {
                UserRole _result = Insert(entities[i]);
                if (_result != null) { entities[i].Id = _result.Id; result.Add(_result); }
            }
            return result;
        }
        /// <summary>
        /// Stops at the first failing Insert. If the second of three returns null, the transaction
        /// is rolled back (undoing the first row), ArgumentNullException propagates and the third
        /// is never tried. An empty list returns an empty result with no calls.
        /// </summary>
        public static List<UserRole> InsertRange(List<UserRole> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<UserRole> result = new List<UserRole>();

            for (int i = 0; i < entities.Count; i++)
            {
                UserRole _result = Insert(entities[i], con, transaction);


                result.Add( _result);
            }
            
            return result;
        }
        public static List<UserRole> InsertRange(ref List<UserRole> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<UserRole> result = new List<UserRole>();

            for (int i = 0; i < entities.Count; i++)
            {
                UserRole _result = Insert(entities[i], con, transaction);
				// _result cannot be null here because Insert throws instead of returning null.
				entities[i].Id=_result.Id;

                result.Add(_result);
            }

            return result;
        }

       

		/// <summary>
		/// Without a transaction, a null result is returned as is, with no rollback or exception.
		/// </summary>
		public static UserRole Update(UserRole entity)
        {
            return Procedures.SP_UserRole_Update(entity.Id,entity.UserId,entity.RoleId,entity.Value);
        }
        public static UserRole Update(UserRole entity, SqlConnection con, SqlTransaction transaction)
        {
            UserRole _result=Procedures.SP_UserRole_Update(con, transaction, entity.Id,entity.UserId,entity.RoleId,entity.Value);
			if (_result==null) { transaction.Rollback(); throw new System.ArgumentNullException("data"); }
			return _result;
        }

		/// <summary>
		/// Returns true exactly when SP_UserRole_Delete returns null, and false for any non-null
		/// return.
		/// </summary>
		public static bool Delete(int Id)
        {
        	return Procedures.SP_UserRole_Delete(Id) == null;
        }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_UserRole_Delete(con, transaction, Id) == null;
        }

        #endregion Methods

        #endregion Helper Methods
    }
}
