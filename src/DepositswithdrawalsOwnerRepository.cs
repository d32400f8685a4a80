/*
 * Maps owner deposit and withdrawal records to stored procedures on the Procedures class, with
 * every operation offered twice: once on its own and once on a caller-supplied SqlConnection and
 * SqlTransaction. Reads, writes and deletes pass the entity's fields straight through as procedure
 * arguments. The transactional Insert and Update overloads treat a null procedure result as
 * failure: they roll back the caller's transaction and throw. The non-transactional ones just
 * return null. InsertRange builds on Insert one entity at a time, so it inherits whichever failure
 * rule its overload uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data.SqlClient;

namespace Z.Data
{
	#region Repository
	public static class DepositswithdrawalsOwnerRepository
	{
		#region Select
		public static List<Model.DepositswithdrawalsOwner> GetAll()
		{
			return Procedures.SP_DepositswithdrawalsOwner_SelectAll();
		}
		
		public static List<Model.DepositswithdrawalsOwner> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwner_SelectAll(con , transaction);
		}
		
		/// <summary>
		/// Filters by a date range (Date_From to Date_To) rather than the single Date that Insert
		/// and Update write, so the search object carries both bounds as separate arguments.
		/// </summary>
		public static List<Model.DepositswithdrawalsOwner> Search(sDepositswithdrawalsOwner entity)
		{
			return Procedures.SP_DepositswithdrawalsOwner_Select(entity.Id,entity.Date_From,entity.Date_To,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
		}
		
		public static List<Model.DepositswithdrawalsOwner> Search(sDepositswithdrawalsOwner entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwner_Select(con , transaction, entity.Id,entity.Date_From,entity.Date_To,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
		}
		
		/// <summary>
		/// Takes the first row of whatever list the procedure returns, so it gives null when
		/// nothing matches and does not fail when several rows match.
		/// </summary>
		public static Model.DepositswithdrawalsOwner FirstOrDefault(sDepositswithdrawalsOwner entity)
		{
			return Procedures.SP_DepositswithdrawalsOwner_FirstOrDefault(entity.Id,entity.Date_From,entity.Date_To,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number).FirstOrDefault();
		}
		
		public static Model.DepositswithdrawalsOwner FirstOrDefault(sDepositswithdrawalsOwner entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwner_FirstOrDefault(con , transaction, entity.Id,entity.Date_From,entity.Date_To,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number).FirstOrDefault();
		}
		
		public static int Count(sDepositswithdrawalsOwner entity)
		{
			return Procedures.SP_DepositswithdrawalsOwner_Count(entity.Id,entity.Date_From,entity.Date_To,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
		}
		
		public static int Count(sDepositswithdrawalsOwner entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwner_Count(con , transaction, entity.Id,entity.Date_From,entity.Date_To,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
		}
		
		/// <summary>
		/// SingleOrDefault yields null for no row but throws if the procedure returns two or more
		/// rows for one id.
		/// </summary>
		public static Model.DepositswithdrawalsOwner GetById(int id)
		{
			return Procedures.SP_DepositswithdrawalsOwner_Select_ByID(id).SingleOrDefault();
		}
		
		public static Model.DepositswithdrawalsOwner GetById(int id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwner_Select_ByID(con , transaction, id).SingleOrDefault();
		}
		#endregion
		
		#region Insert
		public static Model.DepositswithdrawalsOwner Insert(Model.DepositswithdrawalsOwner entity)
		{
			return Procedures.SP_DepositswithdrawalsOwner_Insert(entity.Date,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
		}
		
		/// <summary>
		/// Copies the generated Id onto the caller's object only when the procedure returned a row;
		/// on null the entity keeps its old Id and null is returned.
		/// </summary>
		public static Model.DepositswithdrawalsOwner Insert(ref Model.DepositswithdrawalsOwner entity)
		{
			var data = Procedures.SP_DepositswithdrawalsOwner_Insert(entity.Date,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
			if(data != null){
				entity.Id = data.Id;
			}
			return data;
		}
		
		/// <summary>
		/// A null result rolls back the caller's transaction before throwing, so the caller must
		/// not commit it afterwards; any earlier work in that transaction is undone too.
		/// </summary>
		public static Model.DepositswithdrawalsOwner Insert(Model.DepositswithdrawalsOwner entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_DepositswithdrawalsOwner_Insert(con , transaction, entity.Date,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
			if(data == null){
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
			return data;
		}
		
		public static Model.DepositswithdrawalsOwner Insert(ref Model.DepositswithdrawalsOwner entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_DepositswithdrawalsOwner_Insert(con , transaction, entity.Date,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
			if(data != null){
				entity.Id = data.Id;
			}
			else{
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
			return data;
		}
		
		/// <summary>
		/// Null results are skipped, so the returned list can be shorter than the input and its
		/// positions need not match. For example, with 3 entities where the second insert returns
		/// null, 2 rows come back.
		/// </summary>
		public static List<Model.DepositswithdrawalsOwner> InsertRange(List<Model.DepositswithdrawalsOwner> entities)
		{
			var data = new List<Model.DepositswithdrawalsOwner>();
			for (int i = 0; i < entities.Count; i++) {
				var result = Insert(entities[i]);
				if(result != null){
					data.Add(result);
				}
			}
			return data;
		}
		
		/// <summary>
		/// Writes each new Id back into entities[i] by index, so the input list stays aligned even
		/// when the returned list skips failed rows.
		/// </summary>
		public static List<Model.DepositswithdrawalsOwner> InsertRange(ref List<Model.DepositswithdrawalsOwner> entities)
		{
			var data = new List<Model.DepositswithdrawalsOwner>();
			for (int i = 0; i < entities.Count; i++) {
				var result = Insert(entities[i]);
				if(result != null){
					entities[i].Id = result.Id;
					data.Add(result);
				}
			}
			return data;
		}
		
		/// <summary>
		/// No null check is needed here because the transactional Insert throws on failure. If the
		/// second of 3 inserts fails, the transaction, including the first insert, is rolled back
		/// and no list is returned.
		/// </summary>
		public static List<Model.DepositswithdrawalsOwner> InsertRange(List<Model.DepositswithdrawalsOwner> entities, SqlConnection con, SqlTransaction transaction)
		{
			var data = new List<Model.DepositswithdrawalsOwner>();
			for (int i = 0; i < entities.Count; i++) {
				var result = Insert(entities[i], con, transaction);
				data.Add(result);
			}
			return data;
		}
		
		public static List<Model.DepositswithdrawalsOwner> InsertRange(ref List<Model.DepositswithdrawalsOwner> entities, SqlConnection con, SqlTransaction transaction)
		{
			var data = new List<Model.DepositswithdrawalsOwner>();
			for (int i = 0; i < entities.Count; i++) {
				var result = Insert(entities[i], con, transaction);
				entities[i].Id = result.Id;
				data.Add(result);
			}
			return data;
		}
		#endregion
		
		#region Updates
		/// <summary>
		/// Returns whatever the procedure yields, which can be null, without touching any
		/// transaction.
		/// </summary>
		public static Model.DepositswithdrawalsOwner Update(Model.DepositswithdrawalsOwner entity)
		{
			return Procedures.SP_DepositswithdrawalsOwner_Update(entity.Id,entity.Date,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
		}
		
		public static Model.DepositswithdrawalsOwner Update(Model.DepositswithdrawalsOwner entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_DepositswithdrawalsOwner_Update(con , transaction, entity.Id,entity.Date,entity.Amount,entity.DepositswithdrawalsOwnerTypeId,entity.Description,entity.Number);
			if(data == null){
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
			return data;
		}
		#endregion
		
		#region Deletes
		/// <summary>
		/// Returns true when the procedure's result is null and false otherwise; callers read
		/// success from that null test alone.
		/// </summary>
		public static bool Delete(int Id)
		{
			var data = Procedures.SP_DepositswithdrawalsOwner_Delete(Id);
			return (data == null);
		}
		
		public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_DepositswithdrawalsOwner_Delete(con , transaction, Id);
			return (data == null);
		}
		#endregion
	}
	#endregion
}
