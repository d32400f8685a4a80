using System;
using System.Linq;
using System.Collections.Generic;
using Z.Data.Core;
using Z.Data;
using Z.Data.Model;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace Z.Data
{
	/// <summary>
	/// Static facade over the generated SalesInvoiceOrdersHeader procedures. Each operation has a
	/// plain form and a form that runs on a caller-supplied connection and transaction; only the
	/// latter roll back and throw when the procedure returns null.
	/// </summary>
	public static class SalesInvoiceOrdersHeaderRepository
	{
		
		//A method to Get All Data from SalesInvoiceOrdersHeader
		public static List<SalesInvoiceOrdersHeader> GetAll()
		{
			return Procedures.SP_SalesInvoiceOrdersHeader_SelectAll();
		}
		
		//A method to Get All Data from SalesInvoiceOrdersHeader in a specific connection and transaction
		public static List<SalesInvoiceOrdersHeader> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceOrdersHeader_SelectAll(con, transaction);
		}
		
		// A Generic Search Method in SalesInvoiceOrdersHeader using only primitive Columns, return List of SalesInvoiceOrdersHeader
		public static List<SalesInvoiceOrdersHeader> Search(sSalesInvoiceOrdersHeader entity)
		{
			// Every primitive column of the search model is passed through in a fixed order that
			// must match the procedure's parameter list; Date is searched as a range through
			// Date_From and Date_To.
			return Procedures.SP_SalesInvoiceOrdersHeader_Select(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
		}
		
		// A Generic Search Method in SalesInvoiceOrdersHeader using only primitive Columns, return List of SalesInvoiceOrdersHeader in a specific connection and transaction
		public static List<SalesInvoiceOrdersHeader> Search(sSalesInvoiceOrdersHeader entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceOrdersHeader_Select(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
		}
		
		// A Generic Get First or Default in SalesInvoiceOrdersHeader using only primitive Columns, return SalesInvoiceOrdersHeader
		public static SalesInvoiceOrdersHeader FirstOrDefault(sSalesInvoiceOrdersHeader entity)
		{
			// The procedure may return several rows; only the first is kept, and null comes back
			// when there are none.
			return Procedures.SP_SalesInvoiceOrdersHeader_FirstOrDefault(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid).FirstOrDefault();
		}
		
		// A Generic Get First or Default in SalesInvoiceOrdersHeader using only primitive Columns, return SalesInvoiceOrdersHeader in a specific connection and transaction
		public static SalesInvoiceOrdersHeader FirstOrDefault(sSalesInvoiceOrdersHeader entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceOrdersHeader_FirstOrDefault(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid).FirstOrDefault();
		}
		
		// A method to Get a Count for SalesInvoiceOrdersHeaders
		public static int Count(sSalesInvoiceOrdersHeader entity)
		{
			return Procedures.SP_SalesInvoiceOrdersHeader_Count(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
		}
		
		// A method to Get a Count for SalesInvoiceOrdersHeaders in a specific connection and transaction
		public static int Count(sSalesInvoiceOrdersHeader entity , SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceOrdersHeader_Count(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
		}
		
		//A method to get the Single SalesInvoiceOrdersHeader or Null with a specific Id
		public static SalesInvoiceOrdersHeader GetById(int id)
		{
			// SingleOrDefault throws if the procedure ever returns more than one row for an Id, so
			// a duplicate key surfaces as an exception rather than an arbitrary pick.
			return Procedures.SP_SalesInvoiceOrdersHeader_Select_ByID(id).SingleOrDefault();
		}
		
		//A method to get the Single SalesInvoiceOrdersHeader or Null with a specific Id in the Connection and transaction
		public static SalesInvoiceOrdersHeader GetById(int id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceOrdersHeader_Select_ByID(con, transaction , id).SingleOrDefault();
		}
		
		//A method to Insert the SalesInvoiceOrdersHeader in the database
		public static SalesInvoiceOrdersHeader Insert(SalesInvoiceOrdersHeader entity)
		{
			// Company and branch are always overwritten from the work context before insert, so
			// any values the caller set on the entity are discarded and the caller's object is
			// changed as a side effect.
			entity.CompanyId = WorkContext.CurrentCompany.Id;
			entity.BranchId = WorkContext.CurrentBranch.Id;
			// Returns whatever the procedure returns; a null result is passed back to the caller
			// without rollback or exception.
			return Procedures.SP_SalesInvoiceOrdersHeader_Insert(entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
		}
		
		//A method to Insert the SalesInvoiceOrdersHeader in the database and then updata the model from the database, this method is useful if the entity contains TimeStamp column
		public static SalesInvoiceOrdersHeader Insert(ref SalesInvoiceOrdersHeader entity)
		{
			entity.CompanyId = WorkContext.CurrentCompany.Id;
			entity.BranchId = WorkContext.CurrentBranch.Id;
			var insertedEntity = Procedures.SP_SalesInvoiceOrdersHeader_Insert(entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
			// Only the new Id is copied back onto the caller's entity; other columns filled in by
			// the database are read from the returned object.
			if(insertedEntity != null) { entity.Id= insertedEntity.Id; }
			return insertedEntity;
		}
		
		//A method to Insert the SalesInvoiceOrdersHeader in a specific connection and transaction 
		public static SalesInvoiceOrdersHeader Insert(SalesInvoiceOrdersHeader entity, SqlConnection con, SqlTransaction transaction)
		{
			entity.CompanyId = WorkContext.CurrentCompany.Id;
			entity.BranchId = WorkContext.CurrentBranch.Id;
			var data = Procedures.SP_SalesInvoiceOrdersHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
			// On a null result the shared transaction is rolled back here, before the throw, so
			// the caller must not commit or reuse it afterwards.
			if(data == null) { transaction.Rollback(); throw new ArgumentNullException(nameof(data)); }
			return data;
		}
		
		//A method to Insert the SalesInvoiceOrdersHeader in a specific connection and transaction and then updata the model from the database, , this method is useful if the entity contains TimeStamp column
		public static SalesInvoiceOrdersHeader Insert(ref SalesInvoiceOrdersHeader entity, SqlConnection con, SqlTransaction transaction)
		{
			entity.CompanyId = WorkContext.CurrentCompany.Id;
			entity.BranchId = WorkContext.CurrentBranch.Id;
			var data = Procedures.SP_SalesInvoiceOrdersHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
			// The Id is written back only on success; on failure the entity keeps its old Id and
			// the transaction is already rolled back.
			if(data != null) { entity.Id= data.Id; }
			else { transaction.Rollback(); throw new ArgumentNullException(nameof(data)); }
			return data;
		}
		
		//A method to Insert a collection of SalesInvoiceOrdersHeader
		public static List<SalesInvoiceOrdersHeader> InsertRange(List<SalesInvoiceOrdersHeader> entities)
		{
			List<SalesInvoiceOrdersHeader> result = new List<SalesInvoiceOrdersHeader>();
			// Rows are inserted one by one without a transaction; a failure part way leaves
			// earlier rows committed. An empty list returns an empty result.
			for(int i = 0 ; i < entities.Count ; i++)
			{
				var data = Insert(entities[i]);
				// Rows whose insert returned null are silently left out, so the result can be
				// shorter than the input and indexes no longer line up.
				if(data != null) { result.Add(data); }
			}
			return result;
		}
		
		//A method to Insert a collection of SalesInvoiceOrdersHeader, after insert, update models from the database, this method is useful if the entity contains TimeStamp column
		public static List<SalesInvoiceOrdersHeader> InsertRange(ref List<SalesInvoiceOrdersHeader> entities)
		{
			List<SalesInvoiceOrdersHeader> result = new List<SalesInvoiceOrdersHeader>();
			for(int i = 0 ; i < entities.Count ; i++)
			{
				var data = Insert(entities[i]);
				// Only entities that were inserted get their Id updated; the others keep their
				// previous Id.
				if(data != null) {  entities[i].Id = data.Id;  result.Add(data); }
			}
			return result;
		}
		
		//A method to Insert a collection of SalesInvoiceOrdersHeader in a specific connection and transaction
		public static List<SalesInvoiceOrdersHeader> InsertRange(List<SalesInvoiceOrdersHeader> entities , SqlConnection con, SqlTransaction transaction)
		{
			List<SalesInvoiceOrdersHeader> result = new List<SalesInvoiceOrdersHeader>();
			for(int i = 0 ; i < entities.Count ; i++)
			{
				// A null insert rolls back the transaction and throws, so this loop either adds
				// every row or stops on the first failure with nothing kept.
				var data = Insert(entities[i] , con , transaction);
				result.Add(data);
			}
			return result;
		}
		
		//A method to Insert a collection of SalesInvoiceOrdersHeader in a specific connection and transaction and then update models from the database, , this method is useful if the entity contains TimeStamp column
		public static List<SalesInvoiceOrdersHeader> InsertRange(ref List<SalesInvoiceOrdersHeader> entities , SqlConnection con, SqlTransaction transaction)
		{
			List<SalesInvoiceOrdersHeader> result = new List<SalesInvoiceOrdersHeader>();
			for(int i = 0 ; i < entities.Count ; i++)
			{
				var data = Insert(entities[i] , con , transaction);
				// No null check is needed here because the transactional Insert throws instead of
				// returning null.
				entities[i].Id = data.Id;
				result.Add(data);
			}
			return result;
		}
		
		//A method to Update a SalesInvoiceOrdersHeader
		public static SalesInvoiceOrdersHeader Update(SalesInvoiceOrdersHeader entity)
		{
			// Company and branch are sent as they stand on the entity, unlike Insert, which takes
			// them from the work context.
			return Procedures.SP_SalesInvoiceOrdersHeader_Update(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
		}
		
		//A method to Update a SalesInvoiceOrdersHeader in a specific connection and transaction
		public static SalesInvoiceOrdersHeader Update(SalesInvoiceOrdersHeader entity , SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceOrdersHeader_Update(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid);
			// A null result rolls back the caller's transaction before throwing.
			if(data == null) { transaction.Rollback(); throw new ArgumentNullException(nameof(data)); }
			return data;
		}
		
		//A method to Delete a SalesInvoiceOrdersHeader
		public static bool Delete(int Id)
		{
			var data = Procedures.SP_SalesInvoiceOrdersHeader_Delete(Id);
			// Success is signalled by a null result from the procedure: null means true, any
			// returned value means false.
			if(data == null) { return true; }
			else { return false; }
		}
		
		//A method to Delete a SalesInvoiceOrdersHeader in a specific connection and transaction
		public static bool Delete(int Id , SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceOrdersHeader_Delete(con, transaction , Id);
			if(data == null) { return true; }
			else { return false; }
		}
		
	}
}
