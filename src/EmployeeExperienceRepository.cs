/*
 * Provides static data access for EmployeeExperience records by passing each call to the matching
 * Procedures method and then shaping its result. Every operation has two overloads: one leaves the
 * connection to Procedures, and the other takes the caller's SqlConnection and SqlTransaction so
 * several calls can share one transaction. Search, FirstOrDefault and Count take an
 * sEmployeeExperience filter, where StartDate and EndDate are split into From/To bounds. Insert
 * and Update take a full EmployeeExperience. The transactional write overloads roll back the
 * caller's transaction and throw when the procedure returns null, while the other overloads hand
 * the null back to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class EmployeeExperienceRepository
    {
        public static List<EmployeeExperience> GetAll()
        {
            return Procedures.SP_EmployeeExperience_SelectAll();
        }

        public static List<EmployeeExperience> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeExperience_SelectAll(con, transaction);
        }

        /// <summary>
        /// The filter fields are passed by position, so their order must match the Procedures
        /// parameter list. A field added to sEmployeeExperience has to be added here and in the
        /// FirstOrDefault and Count calls.
        /// </summary>
        public static List<EmployeeExperience> Search(sEmployeeExperience entity)
        {
            return Procedures.SP_EmployeeExperience_Select(entity.Id, entity.CompanyName, entity.Position, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.Note, entity.EmployeeId);
        }

        public static List<EmployeeExperience> Search(sEmployeeExperience entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeExperience_Select(con, transaction, entity.Id, entity.CompanyName, entity.Position, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.Note, entity.EmployeeId);
        }

        /// <summary>
        /// The procedure returns a list, and LINQ FirstOrDefault takes its first element or returns
        /// null when no row matched.
        /// </summary>
        public static EmployeeExperience FirstOrDefault(sEmployeeExperience entity)
        {
            return Procedures.SP_EmployeeExperience_FirstOrDefault(entity.Id, entity.CompanyName, entity.Position, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.Note, entity.EmployeeId).FirstOrDefault();
        }

        public static EmployeeExperience FirstOrDefault(sEmployeeExperience entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeExperience_FirstOrDefault(con, transaction, entity.Id, entity.CompanyName, entity.Position, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.Note, entity.EmployeeId).FirstOrDefault();
        }

        public static int Count(sEmployeeExperience entity)
        {
            return Procedures.SP_EmployeeExperience_Count(entity.Id, entity.CompanyName, entity.Position, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.Note, entity.EmployeeId);
        }

        public static int Count(sEmployeeExperience entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeExperience_Count(con, transaction, entity.Id, entity.CompanyName, entity.Position, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.Note, entity.EmployeeId);
        }

        /// <summary>
        /// SingleOrDefault returns null when no row has this id and throws
        /// InvalidOperationException if the procedure returns more than one row.
        /// </summary>
        public static EmployeeExperience GetById(int id)
        {
            return Procedures.SP_EmployeeExperience_Select_ByID(id).SingleOrDefault();
        }

        public static EmployeeExperience GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeExperience_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// No Id is sent because the stored row comes back as a new object. The argument keeps its
        /// old Id, and a null result reaches the caller unchanged.
        /// </summary>
        public static EmployeeExperience Insert(EmployeeExperience entity)
        {
            return Procedures.SP_EmployeeExperience_Insert(entity.CompanyName, entity.Position, entity.StartDate, entity.EndDate, entity.Note, entity.EmployeeId);
        }

        /// <summary>
        /// Copies the generated Id onto the caller's object so it can be used straight away. If the
        /// procedure returns null, entity keeps its previous Id.
        /// </summary>
        public static EmployeeExperience Insert(ref EmployeeExperience entity)
        {
            var _entity = Procedures.SP_EmployeeExperience_Insert(entity.CompanyName, entity.Position, entity.StartDate, entity.EndDate, entity.Note, entity.EmployeeId);
            if (_entity != null)
            {
                entity.Id = _entity.Id;
            }
            return _entity;
        }

        public static EmployeeExperience Insert(EmployeeExperience entity, SqlConnection con, SqlTransaction transaction)
        {
            var _entity = Procedures.SP_EmployeeExperience_Insert(con, transaction, entity.CompanyName, entity.Position, entity.StartDate, entity.EndDate, entity.Note, entity.EmployeeId);
            // On a null result the caller's transaction is rolled back, which also undoes earlier
            // writes made with it, and then the method throws. The caller must not commit that
            // transaction afterwards.
            if (_entity == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return _entity;
        }

        public static EmployeeExperience Insert(ref EmployeeExperience entity, SqlConnection con, SqlTransaction transaction)
        {
            var _entity = Procedures.SP_EmployeeExperience_Insert(con, transaction, entity.CompanyName, entity.Position, entity.StartDate, entity.EndDate, entity.Note, entity.EmployeeId);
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
        /// Inserts rows one by one with no shared transaction, so rows written before a failure
        /// stay written. Null results are skipped. For example, with three inputs where the second
        /// insert returns null, the result holds two items and no longer lines up with entities by
        /// index.
        /// </summary>
        public static List<EmployeeExperience> InsertRange(List<EmployeeExperience> entities)
        {
            List<EmployeeExperience> _list = new List<EmployeeExperience>();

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

        public static List<EmployeeExperience> InsertRange(ref List<EmployeeExperience> entities)
        {
            List<EmployeeExperience> _list = new List<EmployeeExperience>();

            for (int i = 0; i < entities.Count; i++)
            {
                var _entity = Insert(entities[i]);
                // The Id is written back into entities[i] only when that insert returned a row, so
                // skipped entries keep their old Id.
                if (_entity != null)
                {
                    entities[i].Id = _entity.Id;
                    _list.Add(_entity);
                }
            }

            return _list;
        }

        /// <summary>
        /// The transactional Insert throws after rolling back, so every element added here is
        /// non-null. The loop stops at the first failure, the exception propagates and no partial
        /// list is returned.
        /// </summary>
        public static List<EmployeeExperience> InsertRange(List<EmployeeExperience> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<EmployeeExperience> _list = new List<EmployeeExperience>();

            for (int i = 0; i < entities.Count; i++)
            {
                var _entity = Insert(entities[i], con, transaction);
                _list.Add(_entity);
            }

            return _list;
        }

        public static List<EmployeeExperience> InsertRange(ref List<EmployeeExperience> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<EmployeeExperience> _list = new List<EmployeeExperience>();

            for (int i = 0; i < entities.Count; i++)
            {
                var _entity = Insert(entities[i], con, transaction);
                // _entity cannot be null here, because the transactional Insert throws first. If a
                // later item fails, the earlier entities keep the Ids set here even though the
                // rollback removed their rows.
                entities[i].Id = _entity.Id;
                _list.Add(_entity);
            }

            return _list;
        }

        /// <summary>
        /// Id comes first to select the row, followed by every editable column. A null result is
        /// returned as is.
        /// </summary>
        public static EmployeeExperience Update(EmployeeExperience entity)
        {
            return Procedures.SP_EmployeeExperience_Update(entity.Id, entity.CompanyName, entity.Position, entity.StartDate, entity.EndDate, entity.Note, entity.EmployeeId);
        }

        public static EmployeeExperience Update(EmployeeExperience entity, SqlConnection con, SqlTransaction transaction)
        {
            var _entity = Procedures.SP_EmployeeExperience_Update(con, transaction, entity.Id, entity.CompanyName, entity.Position, entity.StartDate, entity.EndDate, entity.Note, entity.EmployeeId);
            // This follows the same rollback-then-throw rule as the transactional Insert whenever
            // the procedure returns null.
            if (_entity == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return _entity;
        }

        /// <summary>
        /// Returns true only when SP_EmployeeExperience_Delete returns null, and false for any
        /// non-null result.
        /// </summary>
        public static bool Delete(int Id)
        {
            return Procedures.SP_EmployeeExperience_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeExperience_Delete(con, transaction, Id) == null;
        }
    }
}
