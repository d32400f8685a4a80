/*
 * Wraps the EmployeeReward stored procedures in static methods that forward arguments to
 * Procedures and post-process the returned lists or objects. Each method is paired: one overload
 * uses the connection handling inside Procedures, and the other runs on a caller-supplied
 * SqlConnection and SqlTransaction so that several reward writes can commit or roll back together.
 * Filters come from sEmployeeReward, which gives DateEntered and DateApplied as From/To ranges
 * next to exact-match fields such as CycleId, CycleDuration and Amount. The transactional Insert
 * and Update treat a null procedure result as fatal: they roll back the shared transaction and
 * throw ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class EmployeeRewardRepository
    {
        public static List<EmployeeReward> GetAll()
        {
            return Procedures.SP_EmployeeReward_SelectAll();
        }

        public static List<EmployeeReward> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeReward_SelectAll(con, transaction);
        }

        /// <summary>
        /// Arguments are positional, so this order (Id, EmployeeId, RewardId, CycleId,
        /// CycleDuration, Amount, then the two date ranges) must stay in step with the Procedures
        /// signature and with the FirstOrDefault and Count calls below.
        /// </summary>
        public static List<EmployeeReward> Search(sEmployeeReward entity)
        {
            return Procedures.SP_EmployeeReward_Select(entity.Id, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To);
        }

        public static List<EmployeeReward> Search(sEmployeeReward entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeReward_Select(con, transaction, entity.Id, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To);
        }

        public static EmployeeReward FirstOrDefault(sEmployeeReward entity)
        {
            // The procedure yields a list, and LINQ FirstOrDefault reduces it to its first element
            // or to null when nothing matched the filter.
            return Procedures.SP_EmployeeReward_FirstOrDefault(entity.Id, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To).FirstOrDefault();
        }

        public static EmployeeReward FirstOrDefault(sEmployeeReward entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeReward_FirstOrDefault(con, transaction, entity.Id, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To).FirstOrDefault();
        }

        /// <summary>
        /// The match count is computed by the procedure itself rather than by loading the rows and
        /// counting them here.
        /// </summary>
        public static int Count(sEmployeeReward entity)
        {
            return Procedures.SP_EmployeeReward_Count(entity.Id, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To);
        }

        public static int Count(sEmployeeReward entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeReward_Count(con, transaction, entity.Id, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To);
        }

        public static EmployeeReward GetById(int id)
        {
            // SingleOrDefault expects zero or one row. It returns null for an unknown id and
            // throws InvalidOperationException if two rows come back.
            return Procedures.SP_EmployeeReward_Select_ByID(id).SingleOrDefault();
        }

        public static EmployeeReward GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeReward_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static EmployeeReward Insert(EmployeeReward entity)
        {
            // Id is left out of the call. The returned EmployeeReward carries the stored values,
            // the caller's object is not touched, and null is passed straight through.
            return Procedures.SP_EmployeeReward_Insert(entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
        }

        /// <summary>
        /// On success the generated Id is copied into the caller's EmployeeReward. On a null
        /// result, entity.Id keeps whatever it held before.
        /// </summary>
        public static EmployeeReward Insert(ref EmployeeReward entity)
        {
            var _entity = Procedures.SP_EmployeeReward_Insert(entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
            if (_entity != null)
            {
                entity.Id = _entity.Id;
            }
            return _entity;
        }

        public static EmployeeReward Insert(EmployeeReward entity, SqlConnection con, SqlTransaction transaction)
        {
            var _entity = Procedures.SP_EmployeeReward_Insert(con, transaction, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
            // Rollback ends the caller's transaction, so any rewards already written with it are
            // undone. The exception then tells the caller not to commit.
            if (_entity == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return _entity;
        }

        /// <summary>
        /// This combines the Id copy-back of the ref overload with the rollback-and-throw rule, so
        /// entity.Id is set only when the method returns normally.
        /// </summary>
        public static EmployeeReward Insert(ref EmployeeReward entity, SqlConnection con, SqlTransaction transaction)
        {
            var _entity = Procedures.SP_EmployeeReward_Insert(con, transaction, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
            if (_entity != null)
            {
                entity.Id = _entity.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return _entity;
        }

        /// <summary>
        /// Each row is inserted separately without a transaction, so a failure leaves earlier rows
        /// in place. Null results are dropped. For example, if the second of three inserts returns
        /// null, two items come back and they no longer match entities index for index.
        /// </summary>
        public static List<EmployeeReward> InsertRange(List<EmployeeReward> entities)
        {
            List<EmployeeReward> _list = new List<EmployeeReward>();

            for (int i = 0; i < entities.Count; i++)
            {
                var _entity = Insert(entities[i]);
                if (_entity != null)
                {
                    _list.Add(_entity);
                }
            }

            return _list;
        }

        public static List<EmployeeReward> InsertRange(ref List<EmployeeReward> entities)
        {
            List<EmployeeReward> _list = new List<EmployeeReward>();

            for (int i = 0; i < entities.Count; i++)
            {
                var _entity = Insert(entities[i]);
                // The Id is copied only for successful inserts, so an entry whose insert returned
                // null keeps its old Id.
                if (_entity != null)
                {
                    entities[i].Id = _entity.Id;
                    _list.Add(_entity);
                }
            }

            return _list;
        }

        /// <summary>
        /// The transactional Insert never returns null, because it throws after the rollback. Every
        /// element added here is a real row, and the first failure ends the loop with an exception
        /// instead of a partial list.
        /// </summary>
        public static List<EmployeeReward> InsertRange(List<EmployeeReward> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<EmployeeReward> _list = new List<EmployeeReward>();

            for (int i = 0; i < entities.Count; i++)
            {
                var _entity = Insert(entities[i], con, transaction);
                _list.Add(_entity);
            }

            return _list;
        }

        public static List<EmployeeReward> InsertRange(ref List<EmployeeReward> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<EmployeeReward> _list = new List<EmployeeReward>();

            for (int i = 0; i < entities.Count; i++)
            {
                // No null check is needed, because Insert has already thrown on null. If item k
                // fails, items before k keep the Ids assigned here although the rollback deleted
                // their rows.
                var _entity = Insert(entities[i], con, transaction);
                entities[i].Id = _entity.Id;
                _list.Add(_entity);
            }

            return _list;
        }

        public static EmployeeReward Update(EmployeeReward entity)
        {
            // The row is identified by entity.Id, and every other column is overwritten with the
            // object's current values. A null result is returned without checking.
            return Procedures.SP_EmployeeReward_Update(entity.Id, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
        }

        public static EmployeeReward Update(EmployeeReward entity, SqlConnection con, SqlTransaction transaction)
        {
            var _entity = Procedures.SP_EmployeeReward_Update(con, transaction, entity.Id, entity.EmployeeId, entity.RewardId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
            // A null update result rolls back the caller's transaction and throws, the same as the
            // transactional Insert.
            if (_entity == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return _entity;
        }

        /// <summary>
        /// The result is true only when the procedure returns null. Any non-null value from
        /// SP_EmployeeReward_Delete yields false.
        /// </summary>
        public static bool Delete(int Id)
        {
            return Procedures.SP_EmployeeReward_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeReward_Delete(con, transaction, Id) == null;
        }
    }
}
