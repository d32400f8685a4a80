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
	/// Static facade over the generated SalesInvoiceReturnDetail procedures, with a plain and a
	/// connection-and-transaction form of each operation. Ids here are long, not int.
	/// </summary>
	public static class SalesInvoiceReturnDetailRepository
	{
		
		//A method to Get All Data from SalesInvoiceReturnDetail
		public static List<SalesInvoiceReturnDetail> GetAll()
		{
			return Procedures.SP_SalesInvoiceReturnDetail_SelectAll();
		}
		
		//A method to Get All Data from SalesInvoiceReturnDetail in a specific connection and transaction
		public static List<SalesInvoiceReturnDetail> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceReturnDetail_SelectAll(con, transaction);
		}
		
		// A Generic Search Method in SalesInvoiceReturnDetail using only primitive Columns, return List of SalesInvoiceReturnDetail
		public static List<SalesInvoiceReturnDetail> Search(sSalesInvoiceReturnDetail entity)
		{
			// Arguments follow the procedure's parameter order exactly; ExpireDate is searched as
			// a range through ExpireDate_From and ExpireDate_To.
			return Procedures.SP_SalesInvoiceReturnDetail_Select(entity.Id, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
		}
		
		// A Generic Search Method in SalesInvoiceReturnDetail using only primitive Columns, return List of SalesInvoiceReturnDetail in a specific connection and transaction
		public static List<SalesInvoiceReturnDetail> Search(sSalesInvoiceReturnDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceReturnDetail_Select(con, transaction, entity.Id, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
		}
		
		// A Generic Get First or Default in SalesInvoiceReturnDetail using only primitive Columns, return SalesInvoiceReturnDetail
		public static SalesInvoiceReturnDetail FirstOrDefault(sSalesInvoiceReturnDetail entity)
		{
			// Only the first matching row is returned, or null when nothing matches.
			return Procedures.SP_SalesInvoiceReturnDetail_FirstOrDefault(entity.Id, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount).FirstOrDefault();
		}
		
		// A Generic Get First or Default in SalesInvoiceReturnDetail using only primitive Columns, return SalesInvoiceReturnDetail in a specific connection and transaction
		public static SalesInvoiceReturnDetail FirstOrDefault(sSalesInvoiceReturnDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceReturnDetail_FirstOrDefault(con, transaction, entity.Id, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount).FirstOrDefault();
		}
		
		// A method to Get a Count for SalesInvoiceReturnDetails
		public static int Count(sSalesInvoiceReturnDetail entity)
		{
			return Procedures.SP_SalesInvoiceReturnDetail_Count(entity.Id, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
		}
		
		// A method to Get a Count for SalesInvoiceReturnDetails in a specific connection and transaction
		public static int Count(sSalesInvoiceReturnDetail entity , SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceReturnDetail_Count(con, transaction, entity.Id, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
		}
		
		//A method to get the Single SalesInvoiceReturnDetail or Null with a specific Id
		public static SalesInvoiceReturnDetail GetById(long id)
		{
			// SingleOrDefault throws when more than one row comes back for the same Id.
			return Procedures.SP_SalesInvoiceReturnDetail_Select_ByID(id).SingleOrDefault();
		}
		
		//A method to get the Single SalesInvoiceReturnDetail or Null with a specific Id in the Connection and transaction
		public static SalesInvoiceReturnDetail GetById(long id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceReturnDetail_Select_ByID(con, transaction , id).SingleOrDefault();
		}
		
		//A method to Insert the SalesInvoiceReturnDetail in the database
		public static SalesInvoiceReturnDetail Insert(SalesInvoiceReturnDetail entity)
		{
			// No company or branch is stamped here; the detail is inserted exactly as given,
			// including its SalesInvoiceReturnHeaderId.
			return Procedures.SP_SalesInvoiceReturnDetail_Insert(entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
		}
		
		//A method to Insert the SalesInvoiceReturnDetail in the database and then updata the model from the database, this method is useful if the entity contains TimeStamp column
		public static SalesInvoiceReturnDetail Insert(ref SalesInvoiceReturnDetail entity)
		{
			var insertedEntity = Procedures.SP_SalesInvoiceReturnDetail_Insert(entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
			// Only the generated Id is copied back onto the caller's entity.
			if(insertedEntity != null) { entity.Id= insertedEntity.Id; }
			return insertedEntity;
		}
		
		//A method to Insert the SalesInvoiceReturnDetail in a specific connection and transaction 
		public static SalesInvoiceReturnDetail Insert(SalesInvoiceReturnDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceReturnDetail_Insert(con, transaction, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
			// Rollback happens inside this method on a null result, so the transaction is finished
			// once the exception reaches the caller.
			if(data == null) { transaction.Rollback(); throw new ArgumentNullException(nameof(data)); }
			return data;
		}
		
		//A method to Insert the SalesInvoiceReturnDetail in a specific connection and transaction and then updata the model from the database, , this method is useful if the entity contains TimeStamp column
		public static SalesInvoiceReturnDetail Insert(ref SalesInvoiceReturnDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceReturnDetail_Insert(con, transaction, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
			// The Id is assigned only on success; the failure path rolls back and throws.
			if(data != null) { entity.Id= data.Id; }
			else { transaction.Rollback(); throw new ArgumentNullException(nameof(data)); }
			return data;
		}
		
		//A method to Insert a collection of SalesInvoiceReturnDetail
		public static List<SalesInvoiceReturnDetail> InsertRange(List<SalesInvoiceReturnDetail> entities)
		{
			List<SalesInvoiceReturnDetail> result = new List<SalesInvoiceReturnDetail>();
			// Each line is inserted on its own without a transaction, so an earlier line stays
			// saved if a later one fails.
			for(int i = 0 ; i < entities.Count ; i++)
			{
				var data = Insert(entities[i]);
				// Null results are dropped, so the result list may be shorter than the input.
				if(data != null) { result.Add(data); }
			}
			return result;
		}
		
		//A method to Insert a collection of SalesInvoiceReturnDetail, after insert, update models from the database, this method is useful if the entity contains TimeStamp column
		public static List<SalesInvoiceReturnDetail> InsertRange(ref List<SalesInvoiceReturnDetail> entities)
		{
			List<SalesInvoiceReturnDetail> result = new List<SalesInvoiceReturnDetail>();
			for(int i = 0 ; i < entities.Count ; i++)
			{
				var data = Insert(entities[i]);
				// Ids are written back only for lines whose insert returned a row.
				if(data != null) {  entities[i].Id = data.Id;  result.Add(data); }
			}
			return result;
		}
		
		//A method to Insert a collection of SalesInvoiceReturnDetail in a specific connection and transaction
		public static List<SalesInvoiceReturnDetail> InsertRange(List<SalesInvoiceReturnDetail> entities , SqlConnection con, SqlTransaction transaction)
		{
			List<SalesInvoiceReturnDetail> result = new List<SalesInvoiceReturnDetail>();
			for(int i = 0 ; i < entities.Count ; i++)
			{
				// The first failed insert rolls back the whole transaction and throws, ending the
				// loop.
				var data = Insert(entities[i] , con , transaction);
				result.Add(data);
			}
			return result;
		}
		
		//A method to Insert a collection of SalesInvoiceReturnDetail in a specific connection and transaction and then update models from the database, , this method is useful if the entity contains TimeStamp column
		public static List<SalesInvoiceReturnDetail> InsertRange(ref List<SalesInvoiceReturnDetail> entities , SqlConnection con, SqlTransaction transaction)
		{
			List<SalesInvoiceReturnDetail> result = new List<SalesInvoiceReturnDetail>();
			for(int i = 0 ; i < entities.Count ; i++)
			{
				var data = Insert(entities[i] , con , transaction);
				// Safe to read Id directly because the transactional Insert never returns null.
				entities[i].Id = data.Id;
				result.Add(data);
			}
			return result;
		}
		
		//A method to Update a SalesInvoiceReturnDetail
		public static SalesInvoiceReturnDetail Update(SalesInvoiceReturnDetail entity)
		{
			return Procedures.SP_SalesInvoiceReturnDetail_Update(entity.Id, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
		}
		
		//A method to Update a SalesInvoiceReturnDetail in a specific connection and transaction
		public static SalesInvoiceReturnDetail Update(SalesInvoiceReturnDetail entity , SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceReturnDetail_Update(con, transaction, entity.Id, entity.SalesInvoiceReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.MainBonus, entity.MainCount);
			// On a null result the transaction is rolled back before the exception is thrown.
			if(data == null) { transaction.Rollback(); throw new ArgumentNullException(nameof(data)); }
			return data;
		}
		
		//A method to Delete a SalesInvoiceReturnDetail
		public static bool Delete(long Id)
		{
			var data = Procedures.SP_SalesInvoiceReturnDetail_Delete(Id);
			// A null result from the procedure is read as success and returns true; any returned
			// value yields false.
			if(data == null) { return true; }
			else { return false; }
		}
		
		//A method to Delete a SalesInvoiceReturnDetail in a specific connection and transaction
		public static bool Delete(long Id , SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceReturnDetail_Delete(con, transaction , Id);
			if(data == null) { return true; }
			else { return false; }
		}
		
	}
}
