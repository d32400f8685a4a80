/*
 * Maps the UserBranch stored procedures in Procedures to static get, search, count, insert, update
 * and delete calls; each row pairs a UserId with a BranchId. Every call has a plain form and a
 * form bound to a caller's SqlConnection and SqlTransaction. Before calling the procedure, every
 * Insert overload replaces a zero UserId or BranchId with the UserID of WorkContext's current user
 * or the Id of its current branch. Inserts therefore depend on WorkContext having a current user
 * and branch. The transactional insert and update forms roll back and throw on a null result.
 */
using System.Collections.Generic;
using Z.Data.Model;
using Z.Data.Core;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;
namespace Z.Data
{

    public static class UserBranchRepository
    {
        public static List<UserBranch> GetAll()
        {
            return Procedures.SP_UserBranch_SelectAll();
        }

        public static List<UserBranch> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_UserBranch_SelectAll(con, transaction);
        }

        public static List<UserBranch> Search(sUserBranch entity)
        {
            // Searches get no WorkContext defaults, so a zero UserId or BranchId in the filter
            // goes to the procedure as it is.
            return Procedures.SP_UserBranch_Select(entity.Id, entity.UserId, entity.BranchId);
        }

        public static List<UserBranch> Search(sUserBranch entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_UserBranch_Select(con, transaction, entity.Id, entity.UserId, entity.BranchId);
        }

        public static UserBranch FirstOrDefault(sUserBranch entity)
        {
            return Procedures.SP_UserBranch_FirstOrDefault(entity.Id, entity.UserId, entity.BranchId).FirstOrDefault();
        }

        public static UserBranch FirstOrDefault(sUserBranch entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_UserBranch_FirstOrDefault(con, transaction, entity.Id, entity.UserId, entity.BranchId).FirstOrDefault();
        }

        public static int Count(sUserBranch entity)
        {
            return Procedures.SP_UserBranch_Count(entity.Id, entity.UserId, entity.BranchId);
        }
        public static int Count(sUserBranch entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_UserBranch_Count(con, transaction, entity.Id, entity.UserId, entity.BranchId);
        }

        public static UserBranch GetById(int id)
        {
            // SingleOrDefault returns null when no row matches and throws
            // InvalidOperationException when more than one row comes back.
            return Procedures.SP_UserBranch_Select_ByID(id).SingleOrDefault();
        }

        public static UserBranch GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_UserBranch_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static UserBranch Insert(UserBranch entity)
        {
            // A value of zero counts as unset here. The filled-in values are written onto the
            // passed entity, so the caller sees them afterwards even in this non-ref overload. For
            // example, UserId 0 and BranchId 5 inserts the current user's UserID with branch 5,
            // and the entity then shows both values.
            if (entity.UserId == 0) entity.UserId = WorkContext.CurrentUser.UserID;
            if (entity.BranchId == 0) entity.BranchId = WorkContext.CurrentBranch.Id;

            return Procedures.SP_UserBranch_Insert(entity.UserId, entity.BranchId);
        }

        public static UserBranch Insert(ref UserBranch entity)
        {

            if (entity.UserId == 0) entity.UserId = WorkContext.CurrentUser.UserID;
            if (entity.BranchId == 0) entity.BranchId = WorkContext.CurrentBranch.Id;


            var result = Procedures.SP_UserBranch_Insert(entity.UserId, entity.BranchId);

            // Only Id is copied back on success, because UserId and BranchId were already set on
            // the entity before the call.
            if (result != null)
            {
                entity.Id = result.Id;
            }

            return result;
        }


        public static UserBranch Insert(UserBranch entity, SqlConnection con, SqlTransaction transaction)
        {

            // Defaults are written before the procedure runs. Even when the insert fails and the
            // transaction is rolled back, the entity keeps the filled-in UserId and BranchId.
            if (entity.UserId == 0) entity.UserId = WorkContext.CurrentUser.UserID;
            if (entity.BranchId == 0) entity.BranchId = WorkContext.CurrentBranch.Id;


            var result = Procedures.SP_UserBranch_Insert(con, transaction, entity.UserId, entity.BranchId);
            if (result == null)
            {
                // Rollback discards all earlier work on this transaction, and afterwards the
                // transaction can no longer be committed.
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static UserBranch Insert(ref UserBranch entity, SqlConnection con, SqlTransaction transaction)
        {


            if (entity.UserId == 0) entity.UserId = WorkContext.CurrentUser.UserID;
            if (entity.BranchId == 0) entity.BranchId = WorkContext.CurrentBranch.Id;

            var result = Procedures.SP_UserBranch_Insert(con, transaction, entity.UserId, entity.BranchId);

            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static List<UserBranch> InsertRange(List<UserBranch> entities)
        {
            var result = new List<UserBranch>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Each element goes through Insert, so every element with a zero id gets the
                // WorkContext defaults. Elements whose insert returns null are left out of the
                // result.
                var data = Insert(entities[i]);
                if (data != null)
                {
                    result.Add(data);
                }
            }

            return result;
        }

        public static List<UserBranch> InsertRange(ref List<UserBranch> entities)
        {
            var result = new List<UserBranch>();
            for (int i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i]);
                if (data != null)
                {
                    // Id is copied only onto elements whose insert returned a row.
                    entities[i].Id = data.Id;
                    result.Add(data);
                }
            }

            return result;
        }

        public static List<UserBranch> InsertRange(List<UserBranch> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<UserBranch>();
            for (int i = 0; i < entities.Count; i++)
            {
                // A null insert result rolls back and throws from Insert, which ends the loop and
                // undoes this transaction's earlier inserts.
                var data = Insert(entities[i], con, transaction);
                result.Add(data);
            }

            return result;
        }

        public static List<UserBranch> InsertRange(ref List<UserBranch> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<UserBranch>();
            for (int i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i], con, transaction);
                // Every element that reaches this line has a stored row, so this copy never reads
                // from a null result.
                entities[i].Id = data.Id;
                result.Add(data);

            }

            return result;
        }

        public static UserBranch Update(UserBranch entity)
        {
            // Update applies no WorkContext defaults, so zero UserId or BranchId values are sent
            // to the procedure as they are.
            return Procedures.SP_UserBranch_Update(entity.Id, entity.UserId, entity.BranchId);
        }

        public static UserBranch Update(UserBranch entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_UserBranch_Update(con, transaction, entity.Id, entity.UserId, entity.BranchId);
            if (result == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static bool Delete(int Id)
        {
            // Reports true only when the procedure returns null.
            return Procedures.SP_UserBranch_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // The transaction is not rolled back for either result.
            return Procedures.SP_UserBranch_Delete(con, transaction, Id) == null;
        }
    }
}
