/*
 * Wraps the purchase return header stored procedures, passing PurchaseReturnHeader fields by
 * position to Procedures calls for listing, filtering, counting, fetching by Int64 id, inserting,
 * updating and deleting. Each operation has a connectionless form and a form that takes a caller's
 * SqlConnection and SqlTransaction. Every Insert overload first overwrites CompanyId and BranchId
 * from WorkContext, so a current company and branch must be set before inserting, while Update
 * sends the entity's own values. Transactional writes roll back the supplied transaction and throw
 * on a null result; connectionless writes return the null.
 */
using System; 
using System.Data.Entity;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq; 
using Z.Data.Model;
using Z.Data.Core;
namespace Z.Data
{
	public static class PurchaseReturnHeaderRepository
    {
		/// <summary>
        /// Get a list of PurchaseReturnHeader
        /// </summary>          
	    public static List<PurchaseReturnHeader> GetAll()
	    {
            return Procedures.SP_PurchaseReturnHeader_SelectAll();
        }
        /// <summary>
        /// Get a list of PurchaseReturnHeader
        /// </summary>          
	    public static List<PurchaseReturnHeader> GetAll(SqlConnection con, SqlTransaction transaction)
	    {
            return Procedures.SP_PurchaseReturnHeader_SelectAll(con, transaction);
        }
        /// <summary>
        /// Search and filter by PurchaseReturnHeader
        /// </summary>          
	    public static List<PurchaseReturnHeader> Search(sPurchaseReturnHeader entity)
	    {
            // Sixteen filter values go in by position, ending with PurchaseHeaderId; Date_From and
            // Date_To bound the header date in place of the single Date used on writes, and
            // CompanyId and BranchId come from the filter as given, not from WorkContext.
            return Procedures.SP_PurchaseReturnHeader_Select(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
        }
        /// <summary>
        /// Search and filter by PurchaseReturnHeader
        /// </summary>          
	    public static List<PurchaseReturnHeader> Search(sPurchaseReturnHeader entity, SqlConnection con, SqlTransaction transaction)
	    {
            // Same sixteen values in the same order, with the connection and transaction handed
            // over first.
            return Procedures.SP_PurchaseReturnHeader_Select(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
        }
        /// <summary>
        /// Search and get first record by PurchaseReturnHeader
        /// </summary>          
        public static PurchaseReturnHeader FirstOrDefault(sPurchaseReturnHeader entity)
        {
            // Only the first returned row is kept; an empty result gives null.
            return Procedures.SP_PurchaseReturnHeader_FirstOrDefault(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId).FirstOrDefault();
        }
        /// <summary>
        /// Search and get first record by PurchaseReturnHeader
        /// </summary>          
        public static PurchaseReturnHeader FirstOrDefault(sPurchaseReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseReturnHeader_FirstOrDefault(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId).FirstOrDefault();
        }
        /// <summary>
        /// Search and get count of records by PurchaseReturnHeader
        /// </summary>          
        public static Int32 Count(sPurchaseReturnHeader entity)
        {
            // Uses the same filter fields and order as Search.
            return Procedures.SP_PurchaseReturnHeader_Count(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
        }
        /// <summary>
        /// Search and get count of records by PurchaseReturnHeader
        /// </summary>          
        public static Int32 Count(sPurchaseReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseReturnHeader_Count(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
        }
        /// <summary>
        /// Get PurchaseReturnHeader by Id
        /// </summary>
        /// <param name="id">PK</param>          
        public static PurchaseReturnHeader GetById(Int64 id)
        {
            // Header ids are Int64, unlike the Int32 detail ids; SingleOrDefault gives null for no
            // row and throws InvalidOperationException when more than one row comes back.
            return Procedures.SP_PurchaseReturnHeader_Select_ByID(id).SingleOrDefault();
        }
        /// <summary>
        /// Get PurchaseReturnHeader by Id
        /// </summary>
        /// <param name="id">PK</param>          
        public static PurchaseReturnHeader GetById(Int64 id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseReturnHeader_Select_ByID(con, transaction, id).SingleOrDefault();
        }
		/// <summary>
        /// Insert a PurchaseReturnHeader
        /// </summary>
        public static PurchaseReturnHeader Insert(PurchaseReturnHeader entity)
        {
			// Any CompanyId and BranchId the caller set are discarded; the change is made on the
			// caller's own object and stays after the call. If CurrentCompany or CurrentBranch is
			// null, this throws before anything is written.
			entity.CompanyId = WorkContext.CurrentCompany.Id;
			entity.BranchId = WorkContext.CurrentBranch.Id;
            // Id is not among the arguments; the new Id comes back on the returned entity, and a
            // null result is returned without an exception.
            return Procedures.SP_PurchaseReturnHeader_Insert(entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
        }
		/// <summary>
        /// Insert a PurchaseReturnHeader
        /// </summary>
        public static PurchaseReturnHeader Insert(ref PurchaseReturnHeader entity)
        {
			// The stamping happens before the insert, so the caller's entity keeps the WorkContext
			// ids even when the insert then returns null.
			entity.CompanyId = WorkContext.CurrentCompany.Id;
			entity.BranchId = WorkContext.CurrentBranch.Id;
            PurchaseReturnHeader result = Procedures.SP_PurchaseReturnHeader_Insert(entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
            
			if (result != null)
            {
				// Only Id is copied back; on null the caller's Id stays as it was.
				entity.Id = result.Id;
            }
            return result;            
        }
        /// <summary>
        /// Insert a PurchaseReturnHeader
        /// </summary>
        public static PurchaseReturnHeader Insert(PurchaseReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
			// The stamped ids are written even if the insert below fails and the transaction is
			// rolled back.
			entity.CompanyId = WorkContext.CurrentCompany.Id;
			entity.BranchId = WorkContext.CurrentBranch.Id;
            PurchaseReturnHeader result = Procedures.SP_PurchaseReturnHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
            
			// A null result is treated as a failed insert: the caller's transaction is rolled back
			// here, undoing earlier work in it, and the caller must not commit or roll it back
			// again.
			if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Insert a PurchaseReturnHeader
        /// </summary>
        public static PurchaseReturnHeader Insert(ref PurchaseReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
			entity.CompanyId = WorkContext.CurrentCompany.Id;
			entity.BranchId = WorkContext.CurrentBranch.Id;
            PurchaseReturnHeader result = Procedures.SP_PurchaseReturnHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
            
			if (result != null)
            {
				entity.Id = result.Id;
            }
			else
            {
                // Same failure handling as the non-ref transactional Insert; entity.Id is not
                // changed on this branch.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Insert a list of PurchaseReturnHeader
        /// </summary>
        public static List<PurchaseReturnHeader> InsertRange(List<PurchaseReturnHeader> entities)
        {
            List<PurchaseReturnHeader> result = new List<PurchaseReturnHeader>();

            // Each header goes through the single Insert, so every one is stamped with the current
            // company and branch whatever the list held.
            for (int i = 0; i < entities.Count; i++)
            {
                PurchaseReturnHeader t = Insert(entities[i]);

                // Null results are skipped, so the returned list can be shorter than the input and
                // its positions need not match; for example, four headers with the third returning
                // null give three results.
                if (t != null)
                {
                    result.Add(t);
                }
            }
            return result;
        }
        /// <summary>
        /// Insert a list of PurchaseReturnHeader
        /// </summary>
        public static List<PurchaseReturnHeader> InsertRange(ref List<PurchaseReturnHeader> entities)
        {
            List<PurchaseReturnHeader> result = new List<PurchaseReturnHeader>();

            for (int i = 0; i < entities.Count; i++)
            {
                // This calls the non-ref Insert, so the Id copy is done in this loop.
                PurchaseReturnHeader t = Insert(entities[i]);

                if (t != null)
                {
                    // Only inserted headers get their new Id; a failed one keeps its old Id, which
                    // lets the caller see which inputs went in.
                    entities[i].Id = t.Id;
                    result.Add(t);
                }
            }
            return result;
        }
        /// <summary>
        /// Insert a list of PurchaseReturnHeader
        /// </summary>
        public static List<PurchaseReturnHeader> InsertRange(List<PurchaseReturnHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<PurchaseReturnHeader> result = new List<PurchaseReturnHeader>();

            // The transactional Insert rolls back and throws on the first null, so the loop stops
            // there and returns nothing; every item that reaches result is non-null.
            for (int i = 0; i < entities.Count; i++)
            {
                PurchaseReturnHeader t = Insert(entities[i], con, transaction);
                result.Add(t);
            }
            return result;
        }
        /// <summary>
        /// Insert a list of PurchaseReturnHeader
        /// </summary>
        public static List<PurchaseReturnHeader> InsertRange(ref List<PurchaseReturnHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<PurchaseReturnHeader> result = new List<PurchaseReturnHeader>();

            for (int i = 0; i < entities.Count; i++)
            {
                PurchaseReturnHeader t = Insert(entities[i], con, transaction);

                // t cannot be null here because the transactional Insert throws instead.
                entities[i].Id = t.Id;
                result.Add(t);
            }
            return result;
        }
		/// <summary>
        /// Update PurchaseReturnHeader
        /// </summary>
        public static PurchaseReturnHeader Update(PurchaseReturnHeader entity)
        {
            // CompanyId and BranchId are sent exactly as the entity holds them, with no
            // WorkContext stamping, so a header keeps the company and branch it was loaded with.
            return Procedures.SP_PurchaseReturnHeader_Update(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
        }
        /// <summary>
        /// Update PurchaseReturnHeader
        /// </summary>
        public static PurchaseReturnHeader Update(PurchaseReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            PurchaseReturnHeader result = Procedures.SP_PurchaseReturnHeader_Update(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.PurchaseHeaderId);
            
			// Same rollback-then-throw handling as the transactional Insert; the caller's
			// transaction is finished once this runs.
			if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
		/// <summary>
        /// Delete PurchaseReturnHeader
        /// </summary>            
        public static bool Delete(Int64 Id)
        {
            // Returns true only when the procedure's result is null; any non-null result maps to
            // false.
            return Procedures.SP_PurchaseReturnHeader_Delete(Id) == null;
        }
		/// <summary>
        /// Delete PurchaseReturnHeader
        /// </summary>            
        public static bool Delete(Int64 Id, SqlConnection con, SqlTransaction transaction)
        {
            // Same null-to-true mapping as the connectionless Delete.
            return Procedures.SP_PurchaseReturnHeader_Delete(con, transaction, Id) == null;
        }
    }
}
