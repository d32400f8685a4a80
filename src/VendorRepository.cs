/*
 * Wraps the Vendor calls in Procedures: each method spreads the model's fields, or the search
 * object's filter fields, into a long positional argument list and returns the result, cut down to
 * one row for FirstOrDefault and GetById. Every operation has a pair, one without a connection and
 * one that runs on a SqlConnection and SqlTransaction the caller supplies. The transaction
 * overloads of Insert and Update roll that transaction back and throw ArgumentNullException when
 * the procedure returns null. InsertRange loops over the single-row Insert, and whether it stops
 * on a failure depends on which Insert overload it calls.
 */
using Z.Data.Core;
using Z.Data.Model;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Z.Data
{
    public static class VendorRepository
    {
        #region Helper Methods

        #region Methods

		/// <summary>
		/// Returns the procedure's list unchanged; no filtering or narrowing is done here.
		/// </summary>
		public static List<Vendor> GetAll()
        {
        	return Procedures.SP_Vendor_SelectAll();
        }
		public static List<Vendor> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Vendor_SelectAll(con, transaction);
        }

		/// <summary>
		/// The search object carries Date_From and Date_To where the model has a single Date, so
		/// both range bounds take the place that Insert and Update use for Date. Arguments are
		/// positional: swapping two fields of the same type, such as Mobile1 and Mobile2, still
		/// compiles but sends each value to the other parameter, so any change must follow the
		/// procedure's own parameter order.
		/// </summary>
		public static List<Vendor> Search(sVendor entity)
        {
			return Procedures.SP_Vendor_Select(entity.Id,entity.Name,entity.Address,entity.OpeningBalance,entity.Date_From,entity.Date_To,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId);
        }
        /// <summary>
        /// Sends the same values in the same order as the overload above, after the connection and
        /// transaction; the two lists must be kept in step when a field is added or removed.
        /// </summary>
        public static List<Vendor> Search(sVendor entity, SqlConnection con, SqlTransaction transaction)
        {
			return Procedures.SP_Vendor_Select(con, transaction, entity.Id,entity.Name,entity.Address,entity.OpeningBalance,entity.Date_From,entity.Date_To,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId);
        }
		/// <summary>
		/// Uses the same filter list as Search; the procedure's list is cut to its first element,
		/// so null comes back when nothing matches.
		/// </summary>
		public static Vendor FirstOrDefault(sVendor entity)
        {
			return Procedures.SP_Vendor_FirstOrDefault(entity.Id,entity.Name,entity.Address,entity.OpeningBalance,entity.Date_From,entity.Date_To,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId).FirstOrDefault();
        }
        public static Vendor FirstOrDefault(sVendor entity, SqlConnection con, SqlTransaction transaction)
        {
			return Procedures.SP_Vendor_FirstOrDefault(con, transaction, entity.Id,entity.Name,entity.Address,entity.OpeningBalance,entity.Date_From,entity.Date_To,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId).FirstOrDefault();
        }
		/// <summary>
		/// Takes the same filter list as Search, in the same order, and returns the procedure's int
		/// as is.
		/// </summary>
		public static int Count(sVendor entity)
        {
        	return Procedures.SP_Vendor_Count(entity.Id,entity.Name,entity.Address,entity.OpeningBalance,entity.Date_From,entity.Date_To,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId);
        }
		public static int Count(sVendor entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Vendor_Count(con, transaction, entity.Id, entity.Name, entity.Address, entity.OpeningBalance, entity.Date_From, entity.Date_To, entity.Mobile1, entity.Mobile2, entity.Mail, entity.BankName, entity.BankAccountNumber, entity.Telephone1, entity.Telephone2, entity.Country, entity.City, entity.Area, entity.CorrespondenceCountry1, entity.CorrespondenceCity1, entity.CorrespondenceArea1, entity.CorrespondenceStreet1, entity.ZipCode1, entity.CorrespondenceCountry2, entity.CorrespondenceCity2, entity.CorrespondenceArea2, entity.CorrespondenceStreet2, entity.ZipCode2, entity.IsActive, entity.CompanyName, entity.PaymentTypeId, entity.ShippingCountry, entity.ShippingCity, entity.ShippingArea, entity.ShippingStreet, entity.ShippingZipCode, entity.ShippingMobile, entity.ShippingTelephone, entity.ShippingMail, entity.ShippingCountry1, entity.ShippingCity1, entity.ShippingArea1, entity.ShippingStreet1, entity.ShippingZipCode1, entity.ShippingMobile1, entity.ShippingTelephone1, entity.ShippingMail1, entity.DueLimitInDays, entity.AccountChartId);
        }

		/// <summary>
		/// SingleOrDefault yields null when no row has this id and throws InvalidOperationException
		/// if the procedure returns more than one row.
		/// </summary>
		public static Vendor GetById(int id)
        {
			return Procedures.SP_Vendor_Select_ByID(id).SingleOrDefault();
        }
		public static Vendor GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Vendor_Select_ByID(con, transaction, id).SingleOrDefault();
        }

		/// <summary>
		/// Sends every model field except Id, starting at Name, with Date in the slot where
		/// searches send the Date_From and Date_To pair. No field is defaulted here, so any field
		/// the caller left unset is sent as it is, and a null result is returned unchanged.
		/// </summary>
		public static Vendor Insert(Vendor entity)
        {
			
            return Procedures.SP_Vendor_Insert(entity.Name,entity.Address,entity.OpeningBalance,entity.Date,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId);
        }
		/// <summary>
		/// Writes the returned row's Id back onto the caller's Vendor when the result is non-null;
		/// on null, the object keeps its old Id and null is returned.
		/// </summary>
		public static Vendor Insert(ref Vendor entity) 
        {
			
            Vendor _result= Procedures.SP_Vendor_Insert(entity.Name,entity.Address,entity.OpeningBalance,entity.Date,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId);
			if (_result != null) {entity.Id=_result.Id;}
			return _result;
        }
        /// <summary>
        /// On this connection and transaction a null result is never returned: the transaction is
        /// rolled back and ArgumentNullException is thrown, so callers of this overload always get
        /// a non-null Vendor or an exception.
        /// </summary>
        public static Vendor Insert(Vendor entity, SqlConnection con, SqlTransaction transaction)
        {
            
            Vendor _result= Procedures.SP_Vendor_Insert(con, transaction, entity.Name,entity.Address,entity.OpeningBalance,entity.Date,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId);
			// The rollback comes first, so rows written earlier in the same transaction, such as
			// previous entries in InsertRange, are undone before the exception leaves; the
			// transaction can then no longer be committed.
			if (_result==null) { transaction.Rollback(); throw new System.ArgumentNullException("data"); }
			return _result;
        }
		/// <summary>
		/// Combines both behaviours: on success the new Id is copied onto entity; on a null result
		/// the transaction is rolled back and the exception thrown, with entity left unchanged.
		/// </summary>
		public static Vendor Insert(ref Vendor entity, SqlConnection con, SqlTransaction transaction) 
        {
            
            Vendor _result = Procedures.SP_Vendor_Insert(con, transaction, entity.Name,entity.Address,entity.OpeningBalance,entity.Date,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId);
			if (_result != null) {entity.Id=_result.Id;} else { transaction.Rollback(); throw new System.ArgumentNullException("data"); }
            return _result;
        }

        
        /// <summary>
        /// Each Insert runs on its own with no shared transaction, so a failure does not undo
        /// earlier rows. Null results are skipped, so with four inputs where the third returns
        /// null, the list holds three Vendors and index 2 of the result belongs to the fourth
        /// input. An empty list gives an empty result.
        /// </summary>
        public static List<Vendor> InsertRange(List<Vendor> entities)
        {
            List<Vendor> result = new List<Vendor>();

            for (int i = 0; i < entities.Count; i++)
            {
                Vendor _result = Insert(entities[i]);
                if (_result != null) { result.Add(_result); }
            }
            return result;
        }
        /// <summary>
        /// Like the overload above, but it assigns the new Id onto each input whose insert
        /// succeeded; inputs whose insert returned null keep their previous Id.
        /// </summary>
        public static List<Vendor> InsertRange(ref List<Vendor> entities)
        {
            List<Vendor> result = new List<Vendor>();

            for (int i = 0; i < entities.Count; i++)
            {
                Vendor _result = Insert(entities[i]);
                if (_result != null) { entities[i].Id = _result.Id; result.Add(_result); }
            }
            return result;
        }
        /// <summary>
        /// No null check is needed because the transactional Insert throws instead of returning
        /// null. The first failure rolls back the whole transaction, including rows this loop
        /// already inserted. With three entities where the second fails, the first row is undone
        /// and the third is never sent.
        /// </summary>
        public static List<Vendor> InsertRange(List<Vendor> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Vendor> result = new List<Vendor>();

            for (int i = 0; i < entities.Count; i++)
            {
                Vendor _result = Insert(entities[i], con, transaction);


                // Because Insert throws on failure, every element added here is non-null and the
                // result lines up with entities by index.
                result.Add( _result);
            }
            
            return result;
        }
        public static List<Vendor> InsertRange(ref List<Vendor> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Vendor> result = new List<Vendor>();

            for (int i = 0; i < entities.Count; i++)
            {
                Vendor _result = Insert(entities[i], con, transaction);
				// _result is never null here, since Insert throws on a null result, so reading its
				// Id cannot fail.
				entities[i].Id=_result.Id;

                result.Add(_result);
            }

            return result;
        }

       

		/// <summary>
		/// With no transaction, a null from the procedure is passed back to the caller with no
		/// exception. Id goes first, followed by the same fields in the same order as Insert.
		/// </summary>
		public static Vendor Update(Vendor entity)
        {
        	
            return Procedures.SP_Vendor_Update(entity.Id,entity.Name,entity.Address,entity.OpeningBalance,entity.Date,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId);
        }
        /// <summary>
        /// A null result rolls back the caller's transaction and throws ArgumentNullException, the
        /// same contract as the transactional Insert.
        /// </summary>
        public static Vendor Update(Vendor entity, SqlConnection con, SqlTransaction transaction)
        {
        	
            Vendor _result=Procedures.SP_Vendor_Update(con, transaction, entity.Id,entity.Name,entity.Address,entity.OpeningBalance,entity.Date,entity.Mobile1,entity.Mobile2,entity.Mail,entity.BankName,entity.BankAccountNumber,entity.Telephone1,entity.Telephone2,entity.Country,entity.City,entity.Area,entity.CorrespondenceCountry1,entity.CorrespondenceCity1,entity.CorrespondenceArea1,entity.CorrespondenceStreet1,entity.ZipCode1,entity.CorrespondenceCountry2,entity.CorrespondenceCity2,entity.CorrespondenceArea2,entity.CorrespondenceStreet2,entity.ZipCode2,entity.IsActive,entity.CompanyName,entity.PaymentTypeId,entity.ShippingCountry,entity.ShippingCity,entity.ShippingArea,entity.ShippingStreet,entity.ShippingZipCode,entity.ShippingMobile,entity.ShippingTelephone,entity.ShippingMail,entity.ShippingCountry1,entity.ShippingCity1,entity.ShippingArea1,entity.ShippingStreet1,entity.ShippingZipCode1,entity.ShippingMobile1,entity.ShippingTelephone1,entity.ShippingMail1,entity.DueLimitInDays,entity.AccountChartId);
			if (_result==null) { transaction.Rollback(); throw new System.ArgumentNullException("data"); }
			return _result;
        }

		/// <summary>
		/// Returns true only when SP_Vendor_Delete returns null, and false for any non-null return
		/// value; nothing else about the call is checked.
		/// </summary>
		public static bool Delete(int Id)
        {
        	return Procedures.SP_Vendor_Delete(Id) == null;
        }
        /// <summary>
        /// Uses the same null-means-true test on the given connection and transaction; unlike
        /// Insert and Update, it never rolls the transaction back.
        /// </summary>
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Vendor_Delete(con, transaction, Id) == null;
        }

        #endregion Methods

        #endregion Helper Methods
    }
}
