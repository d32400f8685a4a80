/*
 * Wraps the Customer stored-procedure calls exposed by Procedures in a stateless static class.
 * Each operation comes as a pair of overloads: one with no connection arguments, and one that
 * forwards a caller's SqlConnection and SqlTransaction so several calls can share one transaction.
 * Select-style methods unpack an sCustomer filter object into a long positional argument list,
 * while insert and update unpack a Customer. The transactional insert and update overloads roll
 * back the caller's transaction and throw when the procedure returns null. Nothing here commits,
 * so committing is always left to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    /// <summary>
    /// Holds no fields, so every call is independent; the only shared state is the connection and
    /// transaction that a caller passes to the overloads that take them.
    /// </summary>
    public static class CustomerRepository
    {
        #region -- Select operation --

        #region - without transaction scope -

        /// <summary>
        /// Returns the list produced by SP_Customer_SelectAll exactly as Procedures returns it,
        /// with no filtering or sorting applied here.
        /// </summary>
        public static List<Customer> GetAll()
        {
            List<Customer> lst = new List<Customer>();

            lst = Procedures.SP_Customer_SelectAll();

            return lst;
        }

        /// <summary>
        /// Filters customers by passing every property of the sCustomer filter to
        /// SP_Customer_Select; how unset properties are treated is decided by the procedure, not
        /// here. The filter carries a Date_From and Date_To pair where Customer itself has a single
        /// Date.
        /// </summary>
        public static List<Customer> Search(sCustomer entity)
        {
            List<Customer> lst = new List<Customer>();

            // Arguments are positional and must follow the parameter order of SP_Customer_Select.
            // Many neighbours are strings, so swapping two of them still compiles but filters on
            // the wrong column.
            lst = Procedures.SP_Customer_Select(entity.Id, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date_From, entity.Date_To, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);

            return lst;
        }

        /// <summary>
        /// Runs the same filter through SP_Customer_FirstOrDefault and takes the first row with
        /// LINQ, giving null when no customer matches.
        /// </summary>
        public static Customer FirstOrDefault(sCustomer entity)
        {
            return Procedures.SP_Customer_FirstOrDefault(entity.Id, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date_From, entity.Date_To, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance).FirstOrDefault();
        }

        /// <summary>
        /// Passes the same filter list, in the same order, to SP_Customer_Count and returns its int
        /// unchanged.
        /// </summary>
        public static int Count(sCustomer entity)
        {
            return Procedures.SP_Customer_Count(entity.Id, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date_From, entity.Date_To, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);
        }
        public static Customer GetById(int id)
        {
            // SingleOrDefault returns null when no row comes back, but throws
            // InvalidOperationException if the procedure yields two or more rows for one id.
            return Procedures.SP_Customer_Select_ByID(id).SingleOrDefault();
        }

        #endregion

        #region - with transaction scope -
        /// <summary>
        /// The overloads below do the same work as those above, but they pass con and transaction
        /// ahead of the other arguments so that the call joins the caller's transaction. The caller
        /// keeps ownership of both and must commit or dispose them itself.
        /// </summary>
        public static List<Customer> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            List<Customer> lst = new List<Customer>();

            lst = Procedures.SP_Customer_SelectAll(con, transaction);

            return lst;
        }

        public static List<Customer> Search(sCustomer entity, SqlConnection con, SqlTransaction transaction)
        {
            List<Customer> lst = new List<Customer>();

            // Same filter unpacking as the non-transactional Search, with con and transaction
            // leading; the arguments after them must still match the procedure's parameter order.
            lst = Procedures.SP_Customer_Select(con, transaction, entity.Id, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date_From, entity.Date_To, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);

            return lst;
        }

        /// <summary>
        /// Returns the first matching row inside the caller's transaction, or null when nothing
        /// matches; a null here does not roll anything back.
        /// </summary>
        public static Customer FirstOrDefault(sCustomer entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Customer_FirstOrDefault(con, transaction, entity.Id, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date_From, entity.Date_To, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance).FirstOrDefault();
        }

        public static int Count(sCustomer entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Customer_Count(con, transaction, entity.Id, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date_From, entity.Date_To, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);
        }
        public static Customer GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            // Same SingleOrDefault rule as the GetById above: null for no row,
            // InvalidOperationException for more than one.
            return Procedures.SP_Customer_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #endregion

        #region -- Insert operation --

        #region without transaction scope
        /// <summary>
        /// Insert Customer 
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>object of Customer</returns>
        public static Customer Insert(Customer entity)
        {
            // Id is not passed, so the new key is available only from the Customer returned by
            // SP_Customer_Insert. That result may be null and is handed back unchecked.
            return Procedures.SP_Customer_Insert(entity.Name, entity.Mail, entity.OpeningBalance, entity.Date, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);
        }

        /// <summary>
        /// Insert Customer 
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>object of Customer</returns>
        public static Customer Insert(ref Customer entity)
        {
            Customer data = Procedures.SP_Customer_Insert(entity.Name, entity.Mail, entity.OpeningBalance, entity.Date, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);
            // Copies the key into the caller's object only when a row came back. On null the
            // entity keeps its old Id and null is returned, with no exception.
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        #endregion

        #region with transaction scope


        /// <summary>
        /// Insert Customer
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>object of Customer</returns>
        public static Customer Insert(Customer entity, SqlConnection con, SqlTransaction transaction)
        {
            Customer data = Procedures.SP_Customer_Insert(con, transaction, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);
            // A null row counts as a failed insert. The caller's transaction is rolled back here,
            // discarding any earlier work done in it, and then ArgumentNullException is thrown.
            if (data == null)
            {
                transaction.Rollback();
                // The rollback has already happened by the time this exception reaches the caller.
                // A catch block that calls Rollback again on the same SqlTransaction hits a
                // completed transaction and gets InvalidOperationException.
                throw new ArgumentNullException("data");
            }
            return data;
        }

        /// <summary>
        /// Insert Customer
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>object of Customer</returns>
        public static Customer Insert(ref Customer entity, SqlConnection con, SqlTransaction transaction)
        {
            Customer data = Procedures.SP_Customer_Insert(con, transaction, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);
            if (data != null)
            {
                // The Id is written back only after a row was returned. The else branch never
                // returns, so a caller that receives a value always has its entity's Id set.
                entity.Id = data.Id;
            }
            else
            {
                // Same rollback-then-throw path as the non-ref transactional Insert.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return data;
        }

        #endregion

        #endregion

        #region -- InsertRange operation --

        #region without transaction scope
        /// <summary>
        /// Insert multiple Customer with using Collection
        /// </summary>
        /// <param name="entities">entities as Collection</param>
        /// <returns>return new Customer result</returns>
        public static List<Customer> InsertRange(List<Customer> entities)
        {
            List<Customer> dataCollection = new List<Customer>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the non-ref Insert, so the Ids of the items in entities are not updated by
                // this overload.
                Customer obj = CustomerRepository.Insert(entities[i]);
                // Null results are skipped, so the returned list can be shorter than the input and
                // its indexes need not match. With three entities whose second insert returns
                // null, the result holds two rows, and result[1] belongs to entities[2].
                if (obj != null)
                {
                    dataCollection.Add(obj);
                }
                
            }
            return dataCollection;
        }

        /// <summary>
        /// Insert multiple Customer with using Collection
        /// </summary>
        /// <param name="entities">entities as Collection</param>
        /// <returns>return new Customer result</returns>
        public static List<Customer> InsertRange(ref List<Customer> entities)
        {
            List<Customer> dataCollection = new List<Customer>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Uses the non-ref Insert and then copies the key by hand onto the list's own
                // item; items whose insert returned null keep their previous Id and are left out
                // of the result.
                Customer obj = CustomerRepository.Insert(entities[i]);
                if (obj != null)
                {
                    entities[i].Id = obj.Id;
                    dataCollection.Add(obj);
                }
            }
            return dataCollection;
        }
        #endregion

        #region with transaction scope
        /// <summary>
        /// Insert multiple Customer with using Collection
        /// </summary>
        /// <param name="entities">entities as Collection</param>
        /// <returns>return new Customer result</returns>
        public static List<Customer> InsertRange(List<Customer> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Customer> dataCollection = new List<Customer>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The transactional Insert never returns null, because it rolls back and throws
                // instead. The loop therefore stops at the first failure, and on success the
                // result lines up index for index with the input.
                Customer obj = CustomerRepository.Insert(entities[i], con, transaction);
                dataCollection.Add(obj);
            }
            return dataCollection;
        }

        /// <summary>
        /// Insert multiple Customer with using Collection
        /// </summary>
        /// <param name="entities">entities as Collection</param>
        /// <returns>return new Customer result</returns>
        public static List<Customer> InsertRange(ref List<Customer> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Customer> dataCollection = new List<Customer>();
            for (int i = 0; i < entities.Count; i++)
            {
                Customer obj = CustomerRepository.Insert(entities[i], con, transaction);
                // obj is never null here, so its Id is read without a check. After a failure,
                // items already given an Id refer to rows that the rollback has undone.
                entities[i].Id = obj.Id;
                dataCollection.Add(obj);
            }
            return dataCollection;
        }
        #endregion

        #endregion

        #region -- Update operation --


        #region without transaction scope
        /// <summary>
        /// Update Customer 
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>object of Customer</returns>
        public static Customer Update(Customer entity)
        {
            // Passes Id ahead of the same field list that Insert uses. Whatever SP_Customer_Update
            // returns, null included, goes straight back to the caller.
            return Procedures.SP_Customer_Update(entity.Id, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);
        }
        #endregion

        #region with transaction scope


        /// <summary>
        /// Update Customer
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>object of Customer</returns>
        public static Customer Update(Customer entity, SqlConnection con, SqlTransaction transaction)
        {
            Customer data = Procedures.SP_Customer_Update(con, transaction, entity.Id, entity.Name, entity.Mail, entity.OpeningBalance, entity.Date, entity.BankName, entity.BankAccountNumber, entity.SalePriceLevel, entity.ShippingMail1, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.Address, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeID, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.DueLimitInDays, entity.AdditionalDiscountPercent, entity.AccountChartId, entity.Activity, entity.Balance);
            // A null result rolls back the caller's transaction and throws ArgumentNullException,
            // the same contract as the transactional Insert.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }

        #endregion

        #endregion

        #region -- Delete operation --


        #region without transaction scope
        /// <summary>
        /// Delete Customer
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>return bool</returns>
        public static bool Delete(Int32 Id)
        {
            Customer data = Procedures.SP_Customer_Delete(Id);

            // Returns true when SP_Customer_Delete gives back no Customer and false when it gives
            // one back; the row itself is not examined further.
            return (data == null);
        }
        #endregion

        #region with transaction scope


        /// <summary>
        /// Delete Customer
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>return bool</returns>
        public static bool Delete(Int32 Id, SqlConnection con, SqlTransaction transaction)
        {
            Customer data = Procedures.SP_Customer_Delete(con, transaction,Id);

            // Unlike the transactional insert and update overloads, neither outcome rolls back the
            // transaction; the bool alone is left for the caller to act on.
            return (data == null);
        }
        #endregion

        #endregion
    }
}
