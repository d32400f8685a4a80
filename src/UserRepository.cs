/*
 * Turns the User stored procedures in Procedures into static get, search, count, insert, update
 * and delete calls. Each comes in a plain form and a form that joins a caller's SqlConnection and
 * SqlTransaction. Searches take an sUser filter whose date range is split into EnterDate_From and
 * EnterDate_To, while inserts and updates send a single EnterDate. When the procedure returns
 * null, the transactional insert and update forms roll back and throw, and the plain forms return
 * the null.
 */
using System.Collections.Generic;
using Z.Data.Model;
using Z.Data.Core;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;
namespace Z.Data
{

    public static class UserRepository
    {
        public static List<User> GetAll()
        {
            return Procedures.SP_User_SelectAll();
        }

        public static List<User> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_User_SelectAll(con, transaction);
        }

        public static List<User> Search(sUser entity)
        {
            // Search, FirstOrDefault and Count pass the same seven filter values in the same
            // order. A change to the filter therefore has to be made in all six calls to keep
            // counts in line with searches.
            return Procedures.SP_User_Select(entity.Id, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate_From, entity.EnterDate_To);
        }

        public static List<User> Search(sUser entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_User_Select(con, transaction, entity.Id, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate_From, entity.EnterDate_To);
        }

        public static User FirstOrDefault(sUser entity)
        {
            // Returns the first matching row, or null if there is none; more than one match is not
            // an error here.
            return Procedures.SP_User_FirstOrDefault(entity.Id, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate_From, entity.EnterDate_To).FirstOrDefault();
        }

        public static User FirstOrDefault(sUser entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_User_FirstOrDefault(con, transaction, entity.Id, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate_From, entity.EnterDate_To).FirstOrDefault();
        }

        public static int Count(sUser entity)
        {
            return Procedures.SP_User_Count(entity.Id, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate_From, entity.EnterDate_To);
        }
        public static int Count(sUser entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_User_Count(con, transaction, entity.Id, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate_From, entity.EnterDate_To);
        }

        public static User GetById(int id)
        {
            // SingleOrDefault throws InvalidOperationException if the procedure returns two or
            // more rows for the id.
            return Procedures.SP_User_Select_ByID(id).SingleOrDefault();
        }

        public static User GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_User_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static User Insert(User entity)
        {
            // Every field except Id is sent exactly as the entity holds it, including Password and
            // EnterDate. Nothing is defaulted or transformed here.
            return Procedures.SP_User_Insert(entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate);
        }

        public static User Insert(ref User entity)
        {
            var result = Procedures.SP_User_Insert(entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate);

            // The entity's Id changes only when the procedure returns a row.
            if (result != null)
            {
                entity.Id = result.Id;
            }

            return result;
        }

        public static User Insert(User entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_User_Insert(con, transaction, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate);
            if (result == null)
            {
                // Rollback undoes everything done on this transaction so far, and the transaction
                // cannot be committed afterwards.
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static User Insert(ref User entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_User_Insert(con, transaction, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate);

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

        public static List<User> InsertRange(List<User> entities)
        {
            var result = new List<User>();
            for (int i = 0; i < entities.Count; i++)
            {
                // A null insert result is skipped, so the output can hold fewer users than the
                // input.
                var data = Insert(entities[i]);
                if (data != null)
                {
                    result.Add(data);
                }
            }

            return result;
        }

        public static List<User> InsertRange(ref List<User> entities)
        {
            var result = new List<User>();
            for (int i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i]);
                if (data != null)
                {
                    // The stored Id goes onto the caller's element at index i, so failed elements
                    // keep their prior Id.
                    entities[i].Id = data.Id;
                    result.Add(data);
                }
            }

            return result;
        }

        public static List<User> InsertRange(List<User> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<User>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Insert throws instead of returning null, so one failure ends the loop after the
                // transaction has been rolled back.
                var data = Insert(entities[i], con, transaction);
                result.Add(data);
            }

            return result;
        }

        public static List<User> InsertRange(ref List<User> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<User>();
            for (int i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i], con, transaction);
                // data is never null here, so every element ends with its stored Id once the loop
                // completes.
                entities[i].Id = data.Id;
                result.Add(data);

            }

            return result;
        }

        public static User Update(User entity)
        {
            // A null result is returned as it is, with no rollback.
            return Procedures.SP_User_Update(entity.Id, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate);
        }

        public static User Update(User entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_User_Update(con, transaction, entity.Id, entity.UserType, entity.UserName, entity.Password, entity.IsActive, entity.EnterDate);
            if (result == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static bool Delete(int Id)
        {
            // Returns true only when the procedure result is null.
            return Procedures.SP_User_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Neither result rolls back the transaction.
            return Procedures.SP_User_Delete(con, transaction, Id) == null;
        }
    }
}
