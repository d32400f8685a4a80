/*
 * Maps ReceiptOutHeader records to stored-procedure calls on Procedures for lookup, search, count,
 * insert, update and delete. Each operation comes in two forms: one lets Procedures run the call
 * by itself, and the other passes a caller-owned SqlConnection and SqlTransaction so that several
 * writes can share one transaction. Inserts stamp the company and branch from WorkContext before
 * calling the procedure. When a transactional write gets a null result, it rolls back the caller's
 * transaction and throws, so the caller must not commit or reuse that transaction after the
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Core;
using Z.Data.Model;
using System.Data.SqlClient;
namespace Z.Data
{
    

    public static class ReceiptOutHeaderRepository
    {
        #region Get Methods

        public static List<ReceiptOutHeader> GetAll()
        {
            return Procedures.SP_ReceiptOutHeader_SelectAll();
        }

        public static List<ReceiptOutHeader> GetAll(SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_ReceiptOutHeader_SelectAll(con, transaction);
        }

        /// <summary>
        /// Unpacks the search object field by field into the select procedure, using the Date_From
        /// and Date_To pair in place of a single Date; the argument order must match the
        /// procedure's parameter list.
        /// </summary>
        public static List<ReceiptOutHeader> Search(sReceiptOutHeader entity)
        {
            return Procedures.SP_ReceiptOutHeader_Select(entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.IsWithoutInvoice);
        }

        public static List<ReceiptOutHeader> Search(sReceiptOutHeader entity, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_ReceiptOutHeader_Select(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.IsWithoutInvoice);
        }
        
        /// <summary>
        /// Takes the first row of the procedure's result, or null when the result is empty; if
        /// several rows match, the rest are dropped without error.
        /// </summary>
        public static ReceiptOutHeader FirstOrDefault(sReceiptOutHeader entity)
        {
            return Procedures.SP_ReceiptOutHeader_FirstOrDefault(entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.IsWithoutInvoice).FirstOrDefault();
        }

        public static ReceiptOutHeader FirstOrDefault(sReceiptOutHeader entity, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_ReceiptOutHeader_FirstOrDefault(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.IsWithoutInvoice).FirstOrDefault();
        }
        public static int Count(sReceiptOutHeader entity)
        {
        	return Procedures.SP_ReceiptOutHeader_Count(entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.IsWithoutInvoice);
        }

        public static int Count(sReceiptOutHeader entity, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_ReceiptOutHeader_Count(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.IsWithoutInvoice);
        }
        /// <summary>
        /// SingleOrDefault gives null when no row comes back and throws InvalidOperationException
        /// if the procedure yields more than one row for the id.
        /// </summary>
        public static ReceiptOutHeader GetById(long id)
        {
            return Procedures.SP_ReceiptOutHeader_Select_ByID(id).SingleOrDefault();
        }

        public static ReceiptOutHeader GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
        	return Procedures.SP_ReceiptOutHeader_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Insert Methods

		/// <summary>
		/// Overwrites CompanyId and BranchId on the entity with the current WorkContext company and
		/// branch, so any values the caller set are replaced; a null result from the procedure is
		/// returned as is.
		/// </summary>
		public static ReceiptOutHeader Insert(ReceiptOutHeader entity)
		{
		    entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
			entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
			return Procedures.SP_ReceiptOutHeader_Insert(entity.Date, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.Picture, entity.IsWithoutInvoice);
		}

		/// <summary>
		/// Also copies the new Id onto entity when a row comes back; on a null result entity.Id is
		/// left unchanged and null is returned.
		/// </summary>
		public static ReceiptOutHeader Insert(ref ReceiptOutHeader entity)
		{
		    entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
			entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
			ReceiptOutHeader data = Procedures.SP_ReceiptOutHeader_Insert(entity.Date, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.Picture, entity.IsWithoutInvoice);
			if (data != null)
			{
				entity.Id = data.Id;
			}
			return data;
		}

		/// <summary>
		/// Treats a null result as failure: it rolls back the caller's transaction, undoing every
		/// earlier write in it, and throws ArgumentNullException, so this form never returns null.
		/// </summary>
		public static ReceiptOutHeader Insert(ReceiptOutHeader entity, SqlConnection con, SqlTransaction transaction)
		{
		    entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
			entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
			ReceiptOutHeader data = Procedures.SP_ReceiptOutHeader_Insert(con, transaction, entity.Date, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.Picture, entity.IsWithoutInvoice);
			if (data == null)
			{
				transaction.Rollback();
                throw new ArgumentNullException("data");
			}

			return data;
		}

		/// <summary>
		/// Combines the rollback-and-throw of the transactional form with the Id copy of the ref
		/// form; the Id is copied only on success.
		/// </summary>
		public static ReceiptOutHeader Insert(ref ReceiptOutHeader entity, SqlConnection con, SqlTransaction transaction)
		{
		    entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
			entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
			ReceiptOutHeader data = Procedures.SP_ReceiptOutHeader_Insert(con, transaction, entity.Date, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.Picture, entity.IsWithoutInvoice);
			if (data != null)
			{
				entity.Id = data.Id;
			}
			else
			{
				transaction.Rollback();
                throw new ArgumentNullException("data");
			}
			return data;
		}

		/// <summary>
		/// Inserts one row at a time with no shared transaction, so a failure midway leaves the
		/// earlier rows saved. Null results are skipped, so result can be shorter than entities;
		/// for example, if the second of three inserts yields null, result[1] belongs to
		/// entities[2].
		/// </summary>
		public static List<ReceiptOutHeader> InsertRange(List<ReceiptOutHeader> entities)
        {
            var result = new List<ReceiptOutHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i]);
                if(entity!=null)
                    result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// Writes each new Id back into entities[i] only for rows that were inserted; the list
        /// reference itself is never reassigned.
        /// </summary>
        public static List<ReceiptOutHeader> InsertRange(ref List<ReceiptOutHeader> entities)
        {
            var result = new List<ReceiptOutHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i]);
                if (entity != null)
                {
                    entities[i].Id = entity.Id;
                    result.Add(entity);
                }
            }
            return result;
        }

        /// <summary>
        /// No null check is needed here, because the transactional Insert throws instead of
        /// returning null; the first failure rolls back the whole transaction and leaves this loop
        /// without returning a list.
        /// </summary>
        public static List<ReceiptOutHeader> InsertRange(List<ReceiptOutHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<ReceiptOutHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// Each Id is written right after its insert, so if a later insert throws, the earlier
        /// entities keep Ids whose rows were rolled back.
        /// </summary>
        public static List<ReceiptOutHeader> InsertRange(ref List<ReceiptOutHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<ReceiptOutHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                entities[i].Id = entity.Id;
                result.Add(entity);
            }
            return result;
        }
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Unlike Insert, this sends CompanyId and BranchId as they are on the entity rather than
		/// from WorkContext, and passes a null result back to the caller.
		/// </summary>
		public static ReceiptOutHeader Update(ReceiptOutHeader entity)
		{
            return Procedures.SP_ReceiptOutHeader_Update(entity.Id, entity.Date, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.Picture, entity.IsWithoutInvoice); 
		}

		public static ReceiptOutHeader Update(ReceiptOutHeader entity, SqlConnection con, SqlTransaction transaction)
		{
			ReceiptOutHeader data = Procedures.SP_ReceiptOutHeader_Update(con, transaction, entity.Id, entity.Date, entity.Number, entity.CompanyId, entity.BranchId, entity.VendorId, entity.TotalPaid, entity.Note, entity.Picture, entity.IsWithoutInvoice);
			if (data == null)
			{
				transaction.Rollback();
				throw new ArgumentNullException ("data");
			}

			return data;

		}
		#endregion

		#region Delete Methods

        /// <summary>
        /// The result is true exactly when the delete procedure returns null; any non-null return
        /// gives false.
        /// </summary>
        public static bool Delete(long Id)
		{
            return Procedures.SP_ReceiptOutHeader_Delete(Id) == null;
		}

        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_ReceiptOutHeader_Delete(con, transaction, Id) == null;
		}

		#endregion
        		
    }

    
}
