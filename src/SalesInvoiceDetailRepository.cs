/*
 * Passes SalesInvoiceDetail rows to and from the Procedures.SP_SalesInvoiceDetail_ calls, where a
 * row carries a header Id, product, store, unit, expire date, count, price, discount, discount
 * percent, serial, bonus and total. Queries take a sSalesInvoiceDetail filter, which has an
 * ExpireDate_From and ExpireDate_To pair in place of the single ExpireDate. Each operation has a
 * plain overload and one taking a SqlConnection and SqlTransaction, passed first to Procedures.
 * Plain Insert and Update return null when Procedures returns null; the transactional ones roll
 * the transaction back and throw ArgumentNullException, and InsertRange repeats the single Insert
 * for each entity.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
	public static class SalesInvoiceDetailRepository
	{
		public static List<SalesInvoiceDetail> GetAll()
		{
			return Procedures.SP_SalesInvoiceDetail_SelectAll();
		}
		
		public static List<SalesInvoiceDetail> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceDetail_SelectAll(con, transaction);
		}
		
		/// <summary>
		/// Fourteen filter values are passed positionally, with ExpireDate_From and ExpireDate_To
		/// in place of a single date, so this order must match the Procedures parameter list
		/// exactly.
		/// </summary>
		public static List<SalesInvoiceDetail> Search(sSalesInvoiceDetail entity)
		{
			return Procedures.SP_SalesInvoiceDetail_Select(entity.Id, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);
		}
		
		public static List<SalesInvoiceDetail> Search(sSalesInvoiceDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceDetail_Select(con, transaction, entity.Id, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);
		}
		
		/// <summary>
		/// Takes the first row of the returned list, so with several matches the one chosen depends
		/// on the order Procedures returns them in.
		/// </summary>
		public static SalesInvoiceDetail FirstOrDefault(sSalesInvoiceDetail entity)
		{
			return Procedures.SP_SalesInvoiceDetail_FirstOrDefault(entity.Id, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total).FirstOrDefault();
		}
		
		public static SalesInvoiceDetail FirstOrDefault(sSalesInvoiceDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceDetail_FirstOrDefault(con, transaction, entity.Id, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total).FirstOrDefault();
		}
		
		public static int Count(sSalesInvoiceDetail entity)
		{
			return Procedures.SP_SalesInvoiceDetail_Count(entity.Id, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);
		}
		
		public static int Count(sSalesInvoiceDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceDetail_Count(con, transaction, entity.Id, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);
		}
		
		/// <summary>
		/// SingleOrDefault returns null for no row and throws InvalidOperationException if more
		/// than one row comes back for the Id.
		/// </summary>
		public static SalesInvoiceDetail GetById(int id)
		{
			return Procedures.SP_SalesInvoiceDetail_Select_ByID(id).SingleOrDefault();
		}
		
		public static SalesInvoiceDetail GetById(int id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_SalesInvoiceDetail_Select_ByID(con, transaction, id).SingleOrDefault();
		}
		
		/// <summary>
		/// Twelve values are sent without Id, using the single ExpireDate; the new key is read from
		/// the returned object.
		/// </summary>
		public static SalesInvoiceDetail Insert(SalesInvoiceDetail entity)
		{
			var data = Procedures.SP_SalesInvoiceDetail_Insert(entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);

			if (data != null)
				return data;

			return null;
		}

		/// <summary>
		/// Writes the returned Id onto entity so the caller's object carries the key; on failure
		/// entity.Id is left unchanged.
		/// </summary>
		public static SalesInvoiceDetail Insert(ref SalesInvoiceDetail entity)
		{
			var data = Procedures.SP_SalesInvoiceDetail_Insert(entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);

			if (data != null)
			{
				entity.Id = data.Id;

				return data;
			}
			return null;
		}
		
		public static SalesInvoiceDetail Insert(SalesInvoiceDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceDetail_Insert(con, transaction, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);

			if (data != null)
				return data;
			else
			{
				// Rolling back here undoes every earlier statement on this transaction, so the
				// caller receives a finished transaction and must not commit or roll it back
				// again.
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
		}

		public static SalesInvoiceDetail Insert(ref SalesInvoiceDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceDetail_Insert(con, transaction, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);

			if (data != null)
			{
				entity.Id = data.Id;

				return data;
			}
			else
			{
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
		}
		
		/// <summary>
		/// Skips inserts that return null, so the list can be shorter than entities: for four
		/// inputs where the third fails, it holds three items, from inputs 0, 1 and 3.
		/// </summary>
		public static List<SalesInvoiceDetail> InsertRange(List<SalesInvoiceDetail> entities)
		{
			var list = new List<SalesInvoiceDetail>();

			for (int i = 0; i < entities.Count; i++)
			{
				var data = Insert(entities[i]);
				if (data != null)
				{
					list.Add(data);
				}
			}
			return list;
		}
		
		/// <summary>
		/// Calls the plain Insert, then copies each returned Id onto the input at the same index;
		/// failed inputs keep their previous Id.
		/// </summary>
		public static List<SalesInvoiceDetail> InsertRange(ref List<SalesInvoiceDetail> entities)
		{
			var list = new List<SalesInvoiceDetail>();

			for (int i = 0; i < entities.Count; i++)
			{
				var data = Insert(entities[i]);
				if (data != null)
				{
					entities[i].Id = data.Id;

					list.Add(data);
				}
			}
			return list;
		}
		
		/// <summary>
		/// Nothing is filtered here: the transactional Insert throws on a null result, so either
		/// every entity is inserted or the whole transaction is rolled back and no list is
		/// returned.
		/// </summary>
		public static List<SalesInvoiceDetail> InsertRange(List<SalesInvoiceDetail> entities, SqlConnection con, SqlTransaction transaction)
		{
			var list = new List<SalesInvoiceDetail>();

			for (int i = 0; i < entities.Count; i++)
			{
				var data = Insert(entities[i], con, transaction);
				
				list.Add(data);
			}

			return list;
		}

		/// <summary>
		/// data is never null at this point because the transactional Insert throws first, so the
		/// Id copy needs no check.
		/// </summary>
		public static List<SalesInvoiceDetail> InsertRange(ref List<SalesInvoiceDetail> entities, SqlConnection con, SqlTransaction transaction)
		{
			var list = new List<SalesInvoiceDetail>();

			for (int i = 0; i < entities.Count; i++)
			{
				var data = Insert(entities[i], con, transaction);

				entities[i].Id = data.Id;

				list.Add(data);
			}
			return list;
		}
		
		/// <summary>
		/// Sends Id followed by the twelve row values; a null result is returned as null rather
		/// than raised.
		/// </summary>
		public static SalesInvoiceDetail Update(SalesInvoiceDetail entity)
		{
			var data = Procedures.SP_SalesInvoiceDetail_Update(entity.Id, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);			

			if (data != null)
				return data;
			else
				return null;
			}

		public static SalesInvoiceDetail Update(SalesInvoiceDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceDetail_Update(con, transaction, entity.Id, entity.SalesInvoiceHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total);			

			if (data != null)
				return data;
			else
			{
				// Ends the transaction, undoing every earlier change made on it, before the
				// exception reaches the caller.
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
		}
		
		/// <summary>
		/// Returns true exactly when the Procedures result is null and false for any other value.
		/// </summary>
		public static bool Delete(int Id)
		{
			var data = Procedures.SP_SalesInvoiceDetail_Delete(Id);			

			if (data == null)
				return true;
			else
				return false;
		}
		
		public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_SalesInvoiceDetail_Delete(con, transaction, Id);			

			if (data == null)
				return true;
			else
				return false;
		}
		
    }
}
