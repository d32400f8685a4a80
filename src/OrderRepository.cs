/*
 * Static data access for orders, forwarding each call to a matching stored-procedure wrapper on
 * Procedures, in pairs with and without a caller-supplied connection and transaction. Nothing is
 * stamped on insert, and the string Id is supplied by the caller in the insert arguments. Name is
 * left out of the insert arguments and read from the returned row; the ref overloads copy it into
 * the caller's object, while Update sends it. Transactional insert and update roll back the
 * caller's transaction and throw on a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Data.Core;



namespace Z.Data
{
    public static class OrderRepository
    {
        #region "معالج العمليات على كيان الطلبات"

        //استرجاع جميع بيانات كيان الطلبات
        public static List<Order> GetAll()
        {
            return Procedures.SP_Order_SelectAll();
        }
        public static List<Order> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Order_SelectAll(con, transaction);
        }

        //بحث في بيانات كيان الطلبات
        public static List<Order> Search(sOrder entity)
        {
            // Filters include a From/To pair for each of the four date columns plus Notes and Id;
            // adjacent DateTime? arguments would swap silently, so the order must match the
            // wrapper's parameters.
            return Procedures.SP_Order_Select(entity.Name, entity.DateEnter_From, entity.DateEnter_To, entity.TechFinishDate_From, entity.TechFinishDate_To, entity.DateEpectedDeliveryDate_From, entity.DateEpectedDeliveryDate_To, entity.ActualDeliveryDate_From, entity.ActualDeliveryDate_To, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
        }

        public static List<Order> Search(sOrder entity, SqlConnection con, SqlTransaction transaction)
        {
            // Connection and transaction lead, then the same fourteen filter values in the same
            // order.
            return Procedures.SP_Order_Select(con, transaction, entity.Name, entity.DateEnter_From, entity.DateEnter_To, entity.TechFinishDate_From, entity.TechFinishDate_To, entity.DateEpectedDeliveryDate_From, entity.DateEpectedDeliveryDate_To, entity.ActualDeliveryDate_From, entity.ActualDeliveryDate_To, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
        }

        public static Order FirstOrDefault(sOrder entity)
        {
            // First matching row or null; callers must null-check.
            return Procedures.SP_Order_FirstOrDefault(entity.Name, entity.DateEnter_From, entity.DateEnter_To, entity.TechFinishDate_From, entity.TechFinishDate_To, entity.DateEpectedDeliveryDate_From, entity.DateEpectedDeliveryDate_To, entity.ActualDeliveryDate_From, entity.ActualDeliveryDate_To, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id).FirstOrDefault();
        }
        public static Order FirstOrDefault(sOrder entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Order_FirstOrDefault(con, transaction, entity.Name, entity.DateEnter_From, entity.DateEnter_To, entity.TechFinishDate_From, entity.TechFinishDate_To, entity.DateEpectedDeliveryDate_From, entity.DateEpectedDeliveryDate_To, entity.ActualDeliveryDate_From, entity.ActualDeliveryDate_To, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id).FirstOrDefault();

        }


        public static int Count(sOrder entity)
        {
            // Counts with the same filters as Search, returning only the number from the
            // procedure.
            return Procedures.SP_Order_Count(entity.Name, entity.DateEnter_From, entity.DateEnter_To, entity.TechFinishDate_From, entity.TechFinishDate_To, entity.DateEpectedDeliveryDate_From, entity.DateEpectedDeliveryDate_To, entity.ActualDeliveryDate_From, entity.ActualDeliveryDate_To, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
        }

        public static int Count(sOrder entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Order_Count(con, transaction, entity.Name, entity.DateEnter_From, entity.DateEnter_To, entity.TechFinishDate_From, entity.TechFinishDate_To, entity.DateEpectedDeliveryDate_From, entity.DateEpectedDeliveryDate_To, entity.ActualDeliveryDate_From, entity.ActualDeliveryDate_To, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
        }

        //استرجاع البيانات حسب المفتاح في كيان الطلبات
        public static Order GetById(string id)
        {
            // Null when no order has this id; more than one returned row makes SingleOrDefault
            // throw InvalidOperationException.
            return Procedures.SP_Order_Select_ByID(id).SingleOrDefault();
        }

        public static Order GetById(string id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Order_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        //إضافة بيانات جديدة في كيان الطلبات
        public static Order Insert(Order entity)
        {
            // Name is not among the insert arguments, and Id is sent as supplied by the caller;
            // the returned object, null included, goes back unchanged.
            return Procedures.SP_Order_Insert(entity.DateEnter, entity.TechFinishDate, entity.DateEpectedDeliveryDate, entity.ActualDeliveryDate, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
        }

        public static Order Insert(ref Order entity)
        {
            var data = Procedures.SP_Order_Insert(entity.DateEnter, entity.TechFinishDate, entity.DateEpectedDeliveryDate, entity.ActualDeliveryDate, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
            if (data != null)
            {
                // Only Name is copied back; Id needs no write-back since the caller supplied it.
                entity.Name = data.Name;
            }
            return data;
        }

        public static Order Insert(Order entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Order_Insert(con, transaction, entity.DateEnter, entity.TechFinishDate, entity.DateEpectedDeliveryDate, entity.ActualDeliveryDate, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
            // A null result rolls back the caller's whole transaction, undoing earlier statements
            // in it, and throws ArgumentNullException; the transaction cannot be committed
            // afterwards.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }

        public static Order Insert(ref Order entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Order_Insert(con, transaction, entity.DateEnter, entity.TechFinishDate, entity.DateEpectedDeliveryDate, entity.ActualDeliveryDate, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
            // Name write-back on success, rollback and throw on null.
            if (data != null)
            {
                entity.Name = data.Name;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }

        public static List<Order> InsertRange(List<Order> entities)
        {
            List<Order> list = new List<Order>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                // Null results are skipped, so the returned list can be shorter than entities and
                // its positions need not match.
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public static List<Order> InsertRange(ref List<Order> entities)
        {
            List<Order> list = new List<Order>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                if (item != null)
                {
                    // Copying Name into the input at the same index keeps each input paired with
                    // its returned value despite skipped nulls.
                    entities[i].Name = item.Name;
                    list.Add(item);
                }
            }
            return list;
        }

        public static List<Order> InsertRange(List<Order> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Order> list = new List<Order>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i], con, transaction);
                // The transactional Insert throws on null, so every added item is non-null and a
                // failure discards the whole batch with the transaction.
                list.Add(item);
            }
            return list;
        }

        public static List<Order> InsertRange(ref List<Order> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Order> list = new List<Order>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i], con, transaction);
                {
                    // Reached only with a non-null item, since Insert rolls back and throws first.
                    entities[i].Name = item.Name;
                    list.Add(item);
                }
            }
            return list;
        }


        //تعديل بيانات في كيان الطلبات
        public static Order Update(Order entity)
        {
            // Unlike Insert, Update sends Name along with every other field and Id.
            return Procedures.SP_Order_Update(entity.Name, entity.DateEnter, entity.TechFinishDate, entity.DateEpectedDeliveryDate, entity.ActualDeliveryDate, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
        }

        public static Order Update(Order entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Order_Update(con, transaction, entity.Name, entity.DateEnter, entity.TechFinishDate, entity.DateEpectedDeliveryDate, entity.ActualDeliveryDate, entity.CategoryId, entity.ModelId, entity.ProblemExplain, entity.Notes, entity.Id);
            // Same rollback-and-throw rule as the transactional Insert.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }


        //حذف بيانات في كيان الطلبات
        public static bool Delete(string Id)
        {
            // True exactly when SP_Order_Delete returns null, false for any other result.
            return Procedures.SP_Order_Delete(Id) == null;
        }

        public static bool Delete(string Id, SqlConnection con, SqlTransaction transaction)
        {
            // No rollback here, unlike the transactional Insert and Update.
            return Procedures.SP_Order_Delete(con, transaction, Id) == null;
        }

        #endregion

    }

}
