/*
 * Wraps the Cycle stored procedures, which take only an Id and a Name, in a stateless static
 * class. Each select, insert, insert-range, update and delete comes as a pair: one overload
 * without connection arguments, and one that forwards a caller's SqlConnection and SqlTransaction
 * to Procedures. Filters come from an sCycle object and writes from a Cycle. The transactional
 * insert and update overloads roll back the supplied transaction and throw ArgumentNullException
 * when the procedure returns null, while commit is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
	public static class CycleRepository
	{
		#region -- Select operation --

		#region - without transaction scope -

		public static List<Cycle> GetAll()
		{
			List<Cycle> lst = new List<Cycle>();

			lst = Procedures.SP_Cycle_SelectAll();

			return lst;
		}

		public static List<Cycle> Search(sCycle	 entity)
		{
			List<Cycle> lst = new List<Cycle>();

			// Filters by Id and Name only, both taken from the sCycle object in the order that
			// SP_Cycle_Select expects.
			lst = Procedures.SP_Cycle_Select(entity.Id, entity.Name);

			return lst;
		}

		public static Cycle FirstOrDefault(sCycle entity)
		{
			// Takes the first row with LINQ, so the result is null when no cycle matches the
			// filter.
			return Procedures.SP_Cycle_FirstOrDefault(entity.Id, entity.Name).FirstOrDefault();
		}

		public static int Count(sCycle entity)
		{
			return Procedures.SP_Cycle_Count(entity.Id, entity.Name);
		}
		public static Cycle GetById(int id)
		{
			// SingleOrDefault returns null for no row and throws InvalidOperationException for
			// more than one.
			return Procedures.SP_Cycle_Select_ByID(id).SingleOrDefault();
		}

		#endregion

		#region - with transaction scope -
		public static List<Cycle> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			List<Cycle> lst = new List<Cycle>();

			lst = Procedures.SP_Cycle_SelectAll(con, transaction);

			return lst;
		}

		public static List<Cycle> Search(sCycle	 entity, SqlConnection con, SqlTransaction transaction)
		{
			List<Cycle> lst = new List<Cycle>();

			// Passes con and transaction first so the search runs inside the caller's transaction;
			// the caller keeps ownership of both.
			lst = Procedures.SP_Cycle_Select(con, transaction, entity.Id, entity.Name);

			return lst;
		}

		public static Cycle FirstOrDefault(sCycle entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_Cycle_FirstOrDefault(con, transaction,entity.Id, entity.Name).FirstOrDefault();
		}

		public static int Count(sCycle entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_Cycle_Count(con, transaction,entity.Id, entity.Name);
		}
		public static Cycle GetById(int id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_Cycle_Select_ByID(con, transaction, id).SingleOrDefault();
		}
		#endregion

		#endregion

		#region -- Insert operation --

		#region without transaction scope
		/// <summary>
		/// Insert Cycle 
		/// </summary>
		/// <param name="entity">entity</param>
		/// <returns>object of Cycle</returns>
		public static Cycle Insert(Cycle entity)
		{
			// Only Name is sent, so the new Id comes back on the returned Cycle, which may be
			// null.
			return Procedures.SP_Cycle_Insert(entity.Name);
		}

		/// <summary>
		/// Insert Cycle 
		/// </summary>
		/// <param name="entity">entity</param>
		/// <returns>object of Cycle</returns>
		public static Cycle Insert(ref Cycle entity)
		{
			Cycle data = Procedures.SP_Cycle_Insert(entity.Name);
			// On null the entity's Id is left unchanged and null is returned without an exception.
			if (data != null)
			{
				entity.Id = data.Id;
			}
			return data;
		}

		#endregion

		#region with transaction scope


		/// <summary>
		/// Insert Cycle
		/// </summary>
		/// <param name="entity">entity</param>
		/// <returns>object of Cycle</returns>
		public static Cycle Insert(Cycle entity, SqlConnection con, SqlTransaction transaction)
		{
			Cycle data = Procedures.SP_Cycle_Insert(con, transaction, entity.Name);
			// A null row rolls back the caller's transaction and then throws, so the caller must
			// not roll back the same transaction again.
			if (data == null)
			{
				transaction.Rollback();
				throw new ArgumentNullException("data");
			}
			return data;
		}

		/// <summary>
		/// Insert Cycle
		/// </summary>
		/// <param name="entity">entity</param>
		/// <returns>object of Cycle</returns>
		public static Cycle Insert(ref Cycle entity, SqlConnection con, SqlTransaction transaction)
		{
			Cycle data = Procedures.SP_Cycle_Insert(con, transaction, entity.Name);
			// The Id is copied only on success; a failure takes the rollback-and-throw path
			// instead.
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

		#endregion

		#endregion

		#region -- InsertRange operation --

		#region without transaction scope
		/// <summary>
		/// Insert multiple Cycle with using Collection
		/// </summary>
		/// <param name="entities">entities as Collection</param>
		/// <returns>return new Cycle result</returns>
		public static List<Cycle> InsertRange(List<Cycle> entities)
		{
			List<Cycle> dataCollection = new List<Cycle>();
			for (int i = 0; i < entities.Count; i++)
			{
				Cycle obj = CycleRepository.Insert(entities[i]);
				// Failed inserts are skipped, so the result can be shorter than the input and its
				// indexes may not line up.
				if (obj != null)
				{
					dataCollection.Add(obj);
				}
				
			}
			return dataCollection;
		}

		/// <summary>
		/// Insert multiple Cycle with using Collection
		/// </summary>
		/// <param name="entities">entities as Collection</param>
		/// <returns>return new Cycle result</returns>
		public static List<Cycle> InsertRange(ref List<Cycle> entities)
		{
			List<Cycle> dataCollection = new List<Cycle>();
			for (int i = 0; i < entities.Count; i++)
			{
				Cycle obj = CycleRepository.Insert(entities[i]);
				if (obj != null)
				{
					// Copies each new Id onto the list item itself, because the non-ref Insert
					// called above does not.
					entities[i].Id = obj.Id;
					dataCollection.Add(obj);
				}
			}
			return dataCollection;
		}
		#endregion

		#region with transaction scope
		/// <summary>
		/// Insert multiple Cycle with using Collection
		/// </summary>
		/// <param name="entities">entities as Collection</param>
		/// <returns>return new Cycle result</returns>
		public static List<Cycle> InsertRange(List<Cycle> entities, SqlConnection con, SqlTransaction transaction)
		{
			List<Cycle> dataCollection = new List<Cycle>();
			for (int i = 0; i < entities.Count; i++)
			{
				// Insert throws after rolling back rather than returning null, so the loop stops
				// at the first failure and never adds null.
				Cycle obj = CycleRepository.Insert(entities[i], con, transaction);
				dataCollection.Add(obj);
			}
			return dataCollection;
		}

		/// <summary>
		/// Insert multiple Cycle with using Collection
		/// </summary>
		/// <param name="entities">entities as Collection</param>
		/// <returns>return new Cycle result</returns>
		public static List<Cycle> InsertRange(ref List<Cycle> entities, SqlConnection con, SqlTransaction transaction)
		{
			List<Cycle> dataCollection = new List<Cycle>();
			for (int i = 0; i < entities.Count; i++)
			{
				Cycle obj = CycleRepository.Insert(entities[i], con, transaction);
				// obj is never null here, because the transactional Insert throws instead of
				// returning null.
				entities[i].Id = obj.Id;
				dataCollection.Add(obj);
			}
			return dataCollection;
		}
		#endregion

		#endregion

		#region -- Update operation --


		#region without transaction scope
		/// <summary>
		/// Update Cycle 
		/// </summary>
		/// <param name="entity">entity</param>
		/// <returns>object of Cycle</returns>
		public static Cycle Update(Cycle entity)
		{
			// Returns the procedure's result, null included, without any check.
			return Procedures.SP_Cycle_Update(entity.Id, entity.Name);
		}
		#endregion

		#region with transaction scope


		/// <summary>
		/// Update Cycle
		/// </summary>
		/// <param name="entity">entity</param>
		/// <returns>object of Cycle</returns>
		public static Cycle Update(Cycle entity, SqlConnection con, SqlTransaction transaction)
		{
			Cycle data = Procedures.SP_Cycle_Update(con, transaction, entity.Id, entity.Name);
			// Same rollback-and-throw contract as the transactional Insert.
			if (data == null)
			{
				transaction.Rollback();
				throw new ArgumentNullException("data");
			}
			return data;
		}

		#endregion

		#endregion

		#region -- Delete operation --


		#region without transaction scope
		/// <summary>
		/// Delete Cycle
		/// </summary>
		/// <param name="Id">Id</param>
		/// <returns>return bool</returns>
		public static bool Delete(Int32 Id)
		{
			Cycle data = Procedures.SP_Cycle_Delete(Id);

			// True when SP_Cycle_Delete returns no Cycle, false when it returns one.
			return (data == null);
		}
#endregion

		#region with transaction scope


		/// <summary>
		/// Delete Cycle
		/// </summary>
		/// <param name="Id">Id</param>
		/// <returns>return bool</returns>
		public static bool Delete(Int32 Id, SqlConnection con, SqlTransaction transaction)
		{
			Cycle data = Procedures.SP_Cycle_Delete(con, transaction,Id);

			// No rollback happens on either outcome; the transaction is left entirely to the
			// caller.
			return (data == null);
		}
#endregion

		#endregion
	}
}
