/*
 * Passes RoleGroup rows to and from the Procedures.SP_RoleGroup_ calls, where Name is the only
 * field sent besides Id. Every operation comes as a plain overload and one taking a SqlConnection
 * and SqlTransaction. Plain overloads turn a null result into a null return, while the
 * transactional Insert and Update roll back and throw ArgumentNullException, and InsertRange
 * inherits that behaviour from the Insert it calls.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
	public static class RoleGroupRepository
	{
		public static List<RoleGroup> GetAll()
		{
			return Procedures.SP_RoleGroup_SelectAll();
		}
		
		public static List<RoleGroup> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroup_SelectAll(con, transaction);
		}
		
		/// <summary>
		/// Both Id and Name from the filter are forwarded; how an unset field is treated is left to
		/// Procedures.
		/// </summary>
		public static List<RoleGroup> Search(sRoleGroup entity)
		{
			return Procedures.SP_RoleGroup_Select(entity.Id, entity.Name);
		}
		
		public static List<RoleGroup> Search(sRoleGroup entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroup_Select(con, transaction, entity.Id, entity.Name);
		}
		
		/// <summary>
		/// Keeps only the first element of the returned list, or null when it is empty.
		/// </summary>
		public static RoleGroup FirstOrDefault(sRoleGroup entity)
		{
			return Procedures.SP_RoleGroup_FirstOrDefault(entity.Id, entity.Name).FirstOrDefault();
		}
		
		public static RoleGroup FirstOrDefault(sRoleGroup entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroup_FirstOrDefault(con, transaction, entity.Id, entity.Name).FirstOrDefault();
		}
		
		public static int Count(sRoleGroup entity)
		{
			return Procedures.SP_RoleGroup_Count(entity.Id, entity.Name);
		}
		
		public static int Count(sRoleGroup entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroup_Count(con, transaction, entity.Id, entity.Name);
		}
		
		/// <summary>
		/// Returns null for no row and throws InvalidOperationException from SingleOrDefault if the
		/// Id matches more than one row.
		/// </summary>
		public static RoleGroup GetById(int id)
		{
			return Procedures.SP_RoleGroup_Select_ByID(id).SingleOrDefault();
		}
		
		public static RoleGroup GetById(int id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_RoleGroup_Select_ByID(con, transaction, id).SingleOrDefault();
		}
		
		/// <summary>
		/// Only Name is sent; the key comes back on the returned object.
		/// </summary>
		public static RoleGroup Insert(RoleGroup entity)
		{
			var data = Procedures.SP_RoleGroup_Insert(entity.Name);

			if (data != null)
				return data;

			return null;
		}

		/// <summary>
		/// Copies the returned Id onto entity, so after a successful call entity and the result
		/// share the same key.
		/// </summary>
		public static RoleGroup Insert(ref RoleGroup entity)
		{
			var data = Procedures.SP_RoleGroup_Insert(entity.Name);

			if (data != null)
			{
				entity.Id = data.Id;

				return data;
			}
			return null;
		}
		
		public static RoleGroup Insert(RoleGroup entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_RoleGroup_Insert(con, transaction, entity.Name);

			if (data != null)
				return data;
			else
			{
				// The transaction is finished by this Rollback, so any row inserted earlier on it
				// is undone and the caller must not roll back or commit it again.
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
		}

		public static RoleGroup Insert(ref RoleGroup entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_RoleGroup_Insert(con, transaction, entity.Name);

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
		/// Failed inserts are dropped without notice, so compare the result's Count with
		/// entities.Count to detect them.
		/// </summary>
		public static List<RoleGroup> InsertRange(List<RoleGroup> entities)
		{
			var list = new List<RoleGroup>();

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
		/// Uses the plain Insert, then writes each returned Id onto the matching input element;
		/// elements whose insert returned null keep their previous Id.
		/// </summary>
		public static List<RoleGroup> InsertRange(ref List<RoleGroup> entities)
		{
			var list = new List<RoleGroup>();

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
		
		public static List<RoleGroup> InsertRange(List<RoleGroup> entities, SqlConnection con, SqlTransaction transaction)
		{
			var list = new List<RoleGroup>();

			for (int i = 0; i < entities.Count; i++)
			{
				var data = Insert(entities[i], con, transaction);
				
				list.Add(data);
			}

			return list;
		}

		/// <summary>
		/// The Id copy needs no null check because the transactional Insert throws on failure
		/// before reaching it.
		/// </summary>
		public static List<RoleGroup> InsertRange(ref List<RoleGroup> entities, SqlConnection con, SqlTransaction transaction)
		{
			var list = new List<RoleGroup>();

			for (int i = 0; i < entities.Count; i++)
			{
				var data = Insert(entities[i], con, transaction);

				entities[i].Id = data.Id;

				list.Add(data);
			}
			return list;
		}
		
		/// <summary>
		/// Sends Id with Name; a null result is returned as null rather than raised.
		/// </summary>
		public static RoleGroup Update(RoleGroup entity)
		{
			var data = Procedures.SP_RoleGroup_Update(entity.Id, entity.Name);			

			if (data != null)
				return data;
			else
				return null;
			}

		public static RoleGroup Update(RoleGroup entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_RoleGroup_Update(con, transaction, entity.Id, entity.Name);			

			if (data != null)
				return data;
			else
			{
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
		}
		
		/// <summary>
		/// Returns true exactly when the Procedures result is null and false for any other value.
		/// </summary>
		public static bool Delete(int Id)
		{
			var data = Procedures.SP_RoleGroup_Delete(Id);			

			if (data == null)
				return true;
			else
				return false;
		}
		
		public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_RoleGroup_Delete(con, transaction, Id);			

			if (data == null)
				return true;
			else
				return false;
		}
		
    }
}
