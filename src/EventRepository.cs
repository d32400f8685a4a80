/*
 * Gives static access to Event rows by forwarding each operation to its Procedures counterpart and
 * adjusting the result, for example picking one element out of a returned list. Every method has a
 * plain overload and one that joins a caller-owned SqlConnection and SqlTransaction. An sEvent
 * filter drives Search, FirstOrDefault and Count: the event Date is given as a Date_From/Date_To
 * range beside exact fields such as PersonTypeId, PersonId, EventType and IsRead. The
 * transactional Insert and Update roll back the given transaction and throw when the procedure
 * returns null, so grouped inserts stop at the first failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class EventRepository
    {
        public static List<Event> GetAll()
        {
            return Procedures.SP_Event_SelectAll();
        }

        public static List<Event> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Event_SelectAll(con, transaction);
        }

        /// <summary>
        /// The ten filter values are passed by position, so their order here must match the
        /// Procedures parameter list and the FirstOrDefault and Count calls.
        /// </summary>
        public static List<Event> Search(sEvent entity)
        {
            return Procedures.SP_Event_Select(entity.Id, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date_From, entity.Date_To, entity.EventText, entity.IsRead);
        }

        public static List<Event> Search(sEvent entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Event_Select(con, transaction, entity.Id, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date_From, entity.Date_To, entity.EventText, entity.IsRead);
        }

        public static Event FirstOrDefault(sEvent entity)
        {
            // The procedure hands back a list, and LINQ FirstOrDefault returns its first Event or
            // null if it is empty.
            return Procedures.SP_Event_FirstOrDefault(entity.Id, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date_From, entity.Date_To, entity.EventText, entity.IsRead).FirstOrDefault();
        }

        public static Event FirstOrDefault(sEvent entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Event_FirstOrDefault(con, transaction, entity.Id, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date_From, entity.Date_To, entity.EventText, entity.IsRead).FirstOrDefault();
        }

        public static int Count(sEvent entity)
        {
            return Procedures.SP_Event_Count(entity.Id, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date_From, entity.Date_To, entity.EventText, entity.IsRead);
        }

        public static int Count(sEvent entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Event_Count(con, transaction, entity.Id, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date_From, entity.Date_To, entity.EventText, entity.IsRead);
        }

        public static Event GetById(int id)
        {
            // SingleOrDefault gives null when the id is unknown and throws
            // InvalidOperationException if the procedure returns several rows.
            return Procedures.SP_Event_Select_ByID(id).SingleOrDefault();
        }

        public static Event GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Event_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// Id is not sent, and the returned Event holds the stored row. A null result is returned
        /// to the caller unchanged.
        /// </summary>
        public static Event Insert(Event entity)
        {
            return Procedures.SP_Event_Insert(entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date, entity.EventText, entity.IsRead);
        }

        /// <summary>
        /// The new Id is written back into the caller's Event only when the procedure returned a
        /// row.
        /// </summary>
        public static Event Insert(ref Event entity)
        {
            var _entity = Procedures.SP_Event_Insert(entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date, entity.EventText, entity.IsRead);
            if (_entity != null)
            {
                entity.Id = _entity.Id;
            }
            return _entity;
        }

        public static Event Insert(Event entity, SqlConnection con, SqlTransaction transaction)
        {
            var _entity = Procedures.SP_Event_Insert(con, transaction, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date, entity.EventText, entity.IsRead);
            // A null result rolls back the caller's transaction, undoing all events inserted
            // through it, before the exception is thrown.
            if (_entity == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return _entity;
        }

        public static Event Insert(ref Event entity, SqlConnection con, SqlTransaction transaction)
        {
            var _entity = Procedures.SP_Event_Insert(con, transaction, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date, entity.EventText, entity.IsRead);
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
        /// There is no transaction here, so events inserted before a failure remain. Null results
        /// are omitted. For example, if the second of three inserts returns null, the list has two
        /// events and its indices no longer match entities.
        /// </summary>
        public static List<Event> InsertRange(List<Event> entities)
        {
            List<Event> _list = new List<Event>();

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

        public static List<Event> InsertRange(ref List<Event> entities)
        {
            List<Event> _list = new List<Event>();

            for (int i = 0; i < entities.Count; i++)
            {
                var _entity = Insert(entities[i]);
                // The Id is copied only for successful inserts, and entries that returned null
                // keep their previous Id.
                if (_entity != null)
                {
                    entities[i].Id = _entity.Id;
                    _list.Add(_entity);
                }
            }

            return _list;
        }

        /// <summary>
        /// The transactional Insert throws instead of returning null, so the first failure aborts
        /// the loop with an exception and no partial list is returned.
        /// </summary>
        public static List<Event> InsertRange(List<Event> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Event> _list = new List<Event>();

            for (int i = 0; i < entities.Count; i++)
            {
                var _entity = Insert(entities[i], con, transaction);
                _list.Add(_entity);
            }

            return _list;
        }

        public static List<Event> InsertRange(ref List<Event> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Event> _list = new List<Event>();

            for (int i = 0; i < entities.Count; i++)
            {
                var _entity = Insert(entities[i], con, transaction);
                // _entity is always non-null here. If a later insert fails, earlier entities keep
                // these Ids even though their rows were rolled back.
                entities[i].Id = _entity.Id;
                _list.Add(_entity);
            }

            return _list;
        }

        public static Event Update(Event entity)
        {
            // entity.Id selects the row to change, and every other column is replaced with the
            // object's current values.
            return Procedures.SP_Event_Update(entity.Id, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date, entity.EventText, entity.IsRead);
        }

        public static Event Update(Event entity, SqlConnection con, SqlTransaction transaction)
        {
            var _entity = Procedures.SP_Event_Update(con, transaction, entity.Id, entity.PersonTypeId, entity.PersonTypeName, entity.PersonId, entity.PersonName, entity.EventType, entity.Date, entity.EventText, entity.IsRead);
            // This uses the same rollback-then-throw handling as the transactional Insert when the
            // procedure returns null.
            if (_entity == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return _entity;
        }

        public static bool Delete(int Id)
        {
            // Returns true only when SP_Event_Delete returns null, and false for any non-null
            // result.
            return Procedures.SP_Event_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Event_Delete(con, transaction, Id) == null;
        }
    }
}
