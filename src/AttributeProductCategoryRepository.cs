/*
 * Maps calls for AttributeProductCategory rows onto the SP_AttributeProductCategory procedures in
 * Procedures, with one static method for each query, insert, update or delete. Each operation has
 * two overloads: a plain one, and one that passes a caller-supplied SqlConnection and
 * SqlTransaction straight through. When the procedure returns null, the plain Insert and Update
 * return that null. The transactional ones roll back the caller's transaction and throw instead.
 * InsertRange loops over Insert, so without a transaction it skips failed rows, and with one it
 * stops at the first failure.
 */
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;
namespace Z.Data
{
	public static class AttributeProductCategoryRepository
	{
		public static List<AttributeProductCategory> GetAll()
		{
			return Procedures.SP_AttributeProductCategory_SelectAll();
		}
		/// <summary>
		/// The caller opens and commits con and transaction. This class only ever calls Rollback,
		/// and only when a transactional Insert or Update gets null back.
		/// </summary>
		public static List<AttributeProductCategory> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_AttributeProductCategory_SelectAll(con, transaction);
		}
		/// <summary>
		/// Passes Id, ProductCategoryId and AttributeId by position, so their order must match the
		/// procedure's parameters; how unset values filter rows is left to the procedure.
		/// </summary>
		public static List<AttributeProductCategory> Search(sAttributeProductCategory entity)
		{
			return Procedures.SP_AttributeProductCategory_Select(entity.Id, entity.ProductCategoryId, entity.AttributeId);
		}
		public static List<AttributeProductCategory> Search(sAttributeProductCategory entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_AttributeProductCategory_Select(con, transaction, entity.Id, entity.ProductCategoryId, entity.AttributeId);
		}
		/// <summary>
		/// Returns the first row the procedure yields, or null for an empty list; unlike GetById,
		/// several matches are not an error here.
		/// </summary>
		public static AttributeProductCategory FirstOrDefault(sAttributeProductCategory entity)
		{
			return Procedures.SP_AttributeProductCategory_FirstOrDefault(entity.Id, entity.ProductCategoryId, entity.AttributeId).FirstOrDefault();
		}
		public static AttributeProductCategory FirstOrDefault(sAttributeProductCategory entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_AttributeProductCategory_FirstOrDefault(con, transaction, entity.Id, entity.ProductCategoryId, entity.AttributeId).FirstOrDefault();
		}
		public static int Count(sAttributeProductCategory entity)
		{
			return Procedures.SP_AttributeProductCategory_Count(entity.Id, entity.ProductCategoryId, entity.AttributeId);
		}
		public static int Count(sAttributeProductCategory entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_AttributeProductCategory_Count(con, transaction, entity.Id, entity.ProductCategoryId, entity.AttributeId);
		}
		/// <summary>
		/// SingleOrDefault gives null when no row has this id and throws InvalidOperationException
		/// when the procedure returns two or more rows.
		/// </summary>
		public static AttributeProductCategory GetById(int id)
		{
			return Procedures.SP_AttributeProductCategory_Select_ByID(id).SingleOrDefault();
		}
		public static AttributeProductCategory GetById(int id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_AttributeProductCategory_Select_ByID(con, transaction, id).SingleOrDefault();
		}
		/// <summary>
		/// Only ProductCategoryId and AttributeId are sent, so any Id already on entity is ignored;
		/// entity itself is left unchanged and the procedure's object, or null, is returned.
		/// </summary>
		public static AttributeProductCategory Insert(AttributeProductCategory entity)
		{
			return Procedures.SP_AttributeProductCategory_Insert(entity.ProductCategoryId, entity.AttributeId);
		}
		public static AttributeProductCategory Insert(ref AttributeProductCategory entity)
		{
			AttributeProductCategory _data;
			_data = Procedures.SP_AttributeProductCategory_Insert(entity.ProductCategoryId, entity.AttributeId);
			if (_data != null)
			{
				entity.Id = _data.Id;

			}
			return _data;
		}
		public static AttributeProductCategory Insert(AttributeProductCategory entity, SqlConnection con, SqlTransaction transaction)
		{
			AttributeProductCategory _data;
			_data = Procedures.SP_AttributeProductCategory_Insert(con, transaction, entity.ProductCategoryId, entity.AttributeId);
			if (_data == null)
			{
				// Rollback undoes everything done on the caller's transaction, not just this
				// insert, so a later Commit on it throws InvalidOperationException.
				transaction.Rollback();
				throw new System.ArgumentNullException("data");

			}
			return _data;
		}
		public static AttributeProductCategory Insert(ref AttributeProductCategory entity, SqlConnection con, SqlTransaction transaction)
		{
			AttributeProductCategory _data;
			_data = Procedures.SP_AttributeProductCategory_Insert(con, transaction, entity.ProductCategoryId, entity.AttributeId);
			if (_data != null)
			{
				entity.Id = _data.Id;

			}
			else
			{
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
			return _data;
		}
		/// <summary>
		/// Without a transaction, failed rows are skipped. For example, with three entities whose
		/// second insert returns null, the result holds two items, the first and third rows stay
		/// stored, and result positions no longer match entities.
		/// </summary>
		public static List<AttributeProductCategory> InsertRange(List<AttributeProductCategory> entities)
		{
			List<AttributeProductCategory> list = new List<AttributeProductCategory>();
			for (int i = 0; i < entities.Count; i++)
			{
				var inserted = Insert(entities[i]);
				if (inserted != null)
					list.Add(inserted);
			}
			return list;
		}
		public static List<AttributeProductCategory> InsertRange(ref List<AttributeProductCategory> entities)
		{
			List<AttributeProductCategory> list = new List<AttributeProductCategory>();
			for (int i = 0; i < entities.Count; i++)
			{
				var inserted = Insert(entities[i]);
				if (inserted != null)
				{
					entities[i].Id = inserted.Id;
					list.Add(inserted);
				}
			}
			return list;
		}
		/// <summary>
		/// The transactional Insert throws after rolling back on a null result, so no null check is
		/// needed; the first failure discards every row inserted so far and ends the loop.
		/// </summary>
		public static List<AttributeProductCategory> InsertRange(List<AttributeProductCategory> entities, SqlConnection con, SqlTransaction transaction)
		{
			List<AttributeProductCategory> list = new List<AttributeProductCategory>();
			for (int i = 0; i < entities.Count; i++)
			{
				var inserted = Insert(entities[i], con, transaction);
				list.Add(inserted);
			}
			return list;
		}
		public static List<AttributeProductCategory> InsertRange(ref List<AttributeProductCategory> entities, SqlConnection con, SqlTransaction transaction)
		{
			List<AttributeProductCategory> list = new List<AttributeProductCategory>();
			for (int i = 0; i < entities.Count; i++)
			{
				var inserted = Insert(entities[i], con, transaction);
				// Ids are written back in order, so after a failure the entities before it carry
				// Ids of rows the rollback removed.
				entities[i].Id = inserted.Id;
				list.Add(inserted);
			}
			return list;
		}
		/// <summary>
		/// Sends entity.Id with the new values; the returned object, possibly null, is not copied
		/// back into entity.
		/// </summary>
		public static AttributeProductCategory Update(AttributeProductCategory entity)
		{
			return Procedures.SP_AttributeProductCategory_Update(entity.Id, entity.ProductCategoryId, entity.AttributeId);
		}
		public static AttributeProductCategory Update(AttributeProductCategory entity, SqlConnection con, SqlTransaction transaction)
		{
			AttributeProductCategory _data;
			_data = Procedures.SP_AttributeProductCategory_Update(con, transaction, entity.Id, entity.ProductCategoryId, entity.AttributeId);
			if (_data == null)
			{
				transaction.Rollback();
				throw new System.ArgumentNullException("data");

			}
			return _data;
		}
		/// <summary>
		/// Returns true when the delete procedure returns null and false for any non-null result.
		/// </summary>
		public static bool Delete(int Id)
		{
			return Procedures.SP_AttributeProductCategory_Delete(Id) == null;
		}
		public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_AttributeProductCategory_Delete(con, transaction, Id) == null;
		}
	}
}
