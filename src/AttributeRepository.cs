/*
 * Maps calls for Model.Attribute rows onto the SP_Attribute procedures in Procedures through
 * static select, count, insert, update and delete methods. Each operation has an overload without
 * a connection and one that forwards a caller's SqlConnection and SqlTransaction unchanged. Values
 * travel as long positional argument lists: nine for queries and Update, eight for Insert. Field
 * order is therefore the main thing to keep in step with the procedures. On a null result, the
 * transactional Insert and Update roll back and throw, while the other methods return null.
 */
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;
namespace Z.Data
{
	public static class AttributeRepository
	{
		public static List<Model.Attribute> GetAll()
		{
			return Procedures.SP_Attribute_SelectAll();
		}
		public static List<Model.Attribute> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_Attribute_SelectAll(con, transaction);
		}
		/// <summary>
		/// The same argument list appears in all six Search, FirstOrDefault and Count calls, so
		/// adding a field to sAttribute means changing all six calls and the procedure parameters
		/// together.
		/// </summary>
		public static List<Model.Attribute> Search(sAttribute entity)
		{
			return Procedures.SP_Attribute_Select(entity.Id, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
		}
		public static List<Model.Attribute> Search(sAttribute entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_Attribute_Select(con, transaction, entity.Id, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
		}
		/// <summary>
		/// Returns the first row or null, and drops any extra matches without error.
		/// </summary>
		public static Model.Attribute FirstOrDefault(sAttribute entity)
		{
			return Procedures.SP_Attribute_FirstOrDefault(entity.Id, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories).FirstOrDefault();
		}
		public static Model.Attribute FirstOrDefault(sAttribute entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_Attribute_FirstOrDefault(con, transaction, entity.Id, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories).FirstOrDefault();
		}
		public static int Count(sAttribute entity)
		{
			return Procedures.SP_Attribute_Count(entity.Id, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
		}
		public static int Count(sAttribute entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_Attribute_Count(con, transaction, entity.Id, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
		}
		/// <summary>
		/// Returns null for an unknown id and throws InvalidOperationException if the procedure
		/// returns more than one row.
		/// </summary>
		public static Model.Attribute GetById(int id)
		{
			return Procedures.SP_Attribute_Select_ByID(id).SingleOrDefault();
		}
		public static Model.Attribute GetById(int id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_Attribute_Select_ByID(con, transaction, id).SingleOrDefault();
		}
		/// <summary>
		/// Id is not sent. The five bool flags follow Order as IsActive, IsRequired, IsUseInSearch,
		/// IsApplyToAllProductTypes, IsApplyToAllProductCategories, so swapping two of them still
		/// compiles but stores the wrong flags.
		/// </summary>
		public static Model.Attribute Insert(Model.Attribute entity)
		{
			return Procedures.SP_Attribute_Insert(entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
		}
		/// <summary>
		/// Copies the new Id into the caller's entity only when the procedure returns an object;
		/// otherwise the entity keeps its previous Id.
		/// </summary>
		public static Model.Attribute Insert(ref Model.Attribute entity)
		{
			Model.Attribute _data;
			_data = Procedures.SP_Attribute_Insert(entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
			if (_data != null)
			{
				entity.Id = _data.Id;

			}
			return _data;
		}
		/// <summary>
		/// A null result rolls back the caller's whole transaction and throws ArgumentNullException
		/// named data, so the caller cannot commit that transaction after catching it.
		/// </summary>
		public static Model.Attribute Insert(Model.Attribute entity, SqlConnection con, SqlTransaction transaction)
		{
			Model.Attribute _data;
			_data = Procedures.SP_Attribute_Insert(con, transaction, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
			if (_data == null)
			{
				transaction.Rollback();
				throw new System.ArgumentNullException("data");

			}
			return _data;
		}
		public static Model.Attribute Insert(ref Model.Attribute entity, SqlConnection con, SqlTransaction transaction)
		{
			Model.Attribute _data;
			_data = Procedures.SP_Attribute_Insert(con, transaction, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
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
		/// Failed inserts are dropped from the result, so two failures among five entities give
		/// three results. The three stored rows stay, because no transaction is involved.
		/// </summary>
		public static List<Model.Attribute> InsertRange(List<Model.Attribute> entities)
		{
			List<Model.Attribute> list = new List<Model.Attribute>();
			for (int i = 0; i < entities.Count; i++)
			{
				var inserted = Insert(entities[i]);
				if (inserted != null)
					list.Add(inserted);
			}
			return list;
		}
		/// <summary>
		/// Only entities whose insert succeeded receive an Id; a skipped entity keeps its previous
		/// Id.
		/// </summary>
		public static List<Model.Attribute> InsertRange(ref List<Model.Attribute> entities)
		{
			List<Model.Attribute> list = new List<Model.Attribute>();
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
		/// The first failing Insert throws after rollback, so the loop never adds null, and the
		/// earlier rows from this call are undone with the transaction.
		/// </summary>
		public static List<Model.Attribute> InsertRange(List<Model.Attribute> entities, SqlConnection con, SqlTransaction transaction)
		{
			List<Model.Attribute> list = new List<Model.Attribute>();
			for (int i = 0; i < entities.Count; i++)
			{
				var inserted = Insert(entities[i], con, transaction);
				list.Add(inserted);
			}
			return list;
		}
		public static List<Model.Attribute> InsertRange(ref List<Model.Attribute> entities, SqlConnection con, SqlTransaction transaction)
		{
			List<Model.Attribute> list = new List<Model.Attribute>();
			for (int i = 0; i < entities.Count; i++)
			{
				var inserted = Insert(entities[i], con, transaction);
				entities[i].Id = inserted.Id;
				list.Add(inserted);
			}
			return list;
		}
		/// <summary>
		/// Sends Id first and then the same eight values in Insert's order.
		/// </summary>
		public static Model.Attribute Update(Model.Attribute entity)
		{
			return Procedures.SP_Attribute_Update(entity.Id, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
		}
		public static Model.Attribute Update(Model.Attribute entity, SqlConnection con, SqlTransaction transaction)
		{
			Model.Attribute _data;
			_data = Procedures.SP_Attribute_Update(con, transaction, entity.Id, entity.Name, entity.Note, entity.Order, entity.IsActive, entity.IsRequired, entity.IsUseInSearch, entity.IsApplyToAllProductTypes, entity.IsApplyToAllProductCategories);
			if (_data == null)
			{
				// Follows the same rollback-and-throw rule as the transactional Insert.
				transaction.Rollback();
				throw new System.ArgumentNullException("data");

			}
			return _data;
		}
		/// <summary>
		/// Returns true exactly when the procedure returns null.
		/// </summary>
		public static bool Delete(int Id)
		{
			return Procedures.SP_Attribute_Delete(Id) == null;
		}
		public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_Attribute_Delete(con, transaction, Id) == null;
		}
	}
}
