/*
 * Passes RoleGroupDetail rows to and from the Procedures.SP_RoleGroupDetail_ calls, forwarding an
 * entity's fields or a sRoleGroupDetail filter's fields and shaping what comes back. Each
 * operation has an overload without a connection and one taking a SqlConnection and
 * SqlTransaction, which go first in the Procedures argument list. The two differ on failure:
 * without a transaction, a null result becomes a null return; with one, Insert and Update roll the
 * transaction back and throw ArgumentNullException. InsertRange loops over the single Insert, so
 * it follows whichever failure rule its overload uses.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
	public static class RoleGroupDetailRepository
	{
		public static List<RoleGroupDetail> GetAll()
		{
			return Procedures.SP_RoleGroupDetail_SelectAll();
		}
		
		public static List<RoleGroupDetail> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroupDetail_SelectAll(con, transaction);
		}
		
		/// <summary>
		/// The filter's fields are passed positionally as Id, RoleGroupId, RoleId, Value, so this
		/// order has to stay in step with the Procedures signature.
		/// </summary>
		public static List<RoleGroupDetail> Search(sRoleGroupDetail entity)
		{
			return Procedures.SP_RoleGroupDetail_Select(entity.Id, entity.RoleGroupId, entity.RoleId, entity.Value);
		}
		
		public static List<RoleGroupDetail> Search(sRoleGroupDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroupDetail_Select(con, transaction, entity.Id, entity.RoleGroupId, entity.RoleId, entity.Value);
		}
		
		/// <summary>
		/// Only the first row of the returned list is kept, so with several matches the result
		/// depends on the order Procedures returns them in.
		/// </summary>
		public static RoleGroupDetail FirstOrDefault(sRoleGroupDetail entity)
		{
			return Procedures.SP_RoleGroupDetail_FirstOrDefault(entity.Id, entity.RoleGroupId, entity.RoleId, entity.Value).FirstOrDefault();
		}
		
		public static RoleGroupDetail FirstOrDefault(sRoleGroupDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroupDetail_FirstOrDefault(con, transaction, entity.Id, entity.RoleGroupId, entity.RoleId, entity.Value).FirstOrDefault();
		}
		
		public static int Count(sRoleGroupDetail entity)
		{
			return Procedures.SP_RoleGroupDetail_Count(entity.Id, entity.RoleGroupId, entity.RoleId, entity.Value);
		}
		
		public static int Count(sRoleGroupDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroupDetail_Count(con, transaction, entity.Id, entity.RoleGroupId, entity.RoleId, entity.Value);
		}
		
		/// <summary>
		/// SingleOrDefault gives null when no row comes back and throws InvalidOperationException
		/// when more than one does.
		/// </summary>
		public static RoleGroupDetail GetById(int id)
		{
			return Procedures.SP_RoleGroupDetail_Select_ByID(id).SingleOrDefault();
		}
		
		public static RoleGroupDetail GetById(int id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroupDetail_Select_ByID(con, transaction, id).SingleOrDefault();
		}
		
		/// <summary>
		/// Id is not sent, so read the new key from the returned object rather than from entity.
		/// </summary>
		public static RoleGroupDetail Insert(RoleGroupDetail entity)
		{
			var data = Procedures.SP_RoleGroupDetail_Insert(entity.RoleGroupId, entity.RoleId, entity.Value);

			if (data != null)
				return data;

			return null;
		}

		/// <summary>
		/// On success data.Id is copied onto entity so the caller's object carries the key; on a
		/// null result entity.Id keeps its old value.
		/// </summary>
		public static RoleGroupDetail Insert(ref RoleGroupDetail entity)
		{
			var data = Procedures.SP_RoleGroupDetail_Insert(entity.RoleGroupId, entity.RoleId, entity.Value);

			if (data != null)
			{
				entity.Id = data.Id;

				return data;
			}
			return null;
		}
		
		public static RoleGroupDetail Insert(RoleGroupDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_RoleGroupDetail_Insert(con, transaction, entity.RoleGroupId, entity.RoleId, entity.Value);

			if (data != null)
				return data;
			else
			{
				// Rollback ends the transaction before the exception leaves, undoing all earlier
				// work on it, so the caller must not commit or roll it back again.
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
		}

		public static RoleGroupDetail Insert(ref RoleGroupDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_RoleGroupDetail_Insert(con, transaction, entity.RoleGroupId, entity.RoleId, entity.Value);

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
		/// Null results are skipped, so the list can be shorter than entities: with three inputs
		/// where the second fails, it holds two items, from inputs 0 and 2.
		/// </summary>
		public static List<RoleGroupDetail> InsertRange(List<RoleGroupDetail> entities)
		{
			var list = new List<RoleGroupDetail>();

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
		
		public static List<RoleGroupDetail> InsertRange(ref List<RoleGroupDetail> entities)
		{
			var list = new List<RoleGroupDetail>();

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
		
		public static List<RoleGroupDetail> InsertRange(List<RoleGroupDetail> entities, SqlConnection con, SqlTransaction transaction)
		{
			var list = new List<RoleGroupDetail>();

			// No null check here, because the transactional Insert throws instead; the first
			// failure rolls back every row inserted so far and no partial list is returned.
			for (int i = 0; i < entities.Count; i++)
			{
				var data = Insert(entities[i], con, transaction);
				
				list.Add(data);
			}

			return list;
		}

		public static List<RoleGroupDetail> InsertRange(ref List<RoleGroupDetail> entities, SqlConnection con, SqlTransaction transaction)
		{
			var list = new List<RoleGroupDetail>();

			for (int i = 0; i < entities.Count; i++)
			{
				var data = Insert(entities[i], con, transaction);

				entities[i].Id = data.Id;

				list.Add(data);
			}
			return list;
		}
		
		public static RoleGroupDetail Update(RoleGroupDetail entity)
		{
			var data = Procedures.SP_RoleGroupDetail_Update(entity.Id, entity.RoleGroupId, entity.RoleId, entity.Value);			

			if (data != null)
				return data;
			else
				return null;
			}

		public static RoleGroupDetail Update(RoleGroupDetail entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_RoleGroupDetail_Update(con, transaction, entity.Id, entity.RoleGroupId, entity.RoleId, entity.Value);			

			if (data != null)
				return data;
			else
			{
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
		}
		
		/// <summary>
		/// The bool reflects only whether the Procedures result is null: null gives true, anything
		/// else false.
		/// </summary>
		public static bool Delete(int Id)
		{
			var data = Procedures.SP_RoleGroupDetail_Delete(Id);			

			if (data == null)
				return true;
			else
				return false;
		}
		
		public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_RoleGroupDetail_Delete(con, transaction, Id);			

			if (data == null)
				return true;
			else
				return false;
		}
		
    }
}
