/*
 * Maps the lookup rows of owner deposit and withdrawal types, which carry only an Id and a Name,
 * to their stored procedures on the Procedures class. Each operation has a plain form and one that
 * runs on the caller's SqlConnection and SqlTransaction. A null result from the transactional
 * Insert or Update rolls back that transaction and raises ArgumentNullException, while the plain
 * forms return null. The InsertRange overloads repeat Insert per entity and follow its failure
 * behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data.SqlClient;

namespace Z.Data
{
	#region Repository
	public static class DepositswithdrawalsOwnerTypeRepository
	{
		#region Select
		public static List<Model.DepositswithdrawalsOwnerType> GetAll()
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_SelectAll();
		}
		
		public static List<Model.DepositswithdrawalsOwnerType> GetAll(SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_SelectAll(con , transaction);
		}
		
		/// <summary>
		/// Id and Name are the only filters passed, so every other criterion on the search object
		/// is ignored.
		/// </summary>
		public static List<Model.DepositswithdrawalsOwnerType> Search(sDepositswithdrawalsOwnerType entity)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_Select(entity.Id,entity.Name);
		}
		
		public static List<Model.DepositswithdrawalsOwnerType> Search(sDepositswithdrawalsOwnerType entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_Select(con , transaction, entity.Id,entity.Name);
		}
		
		/// <summary>
		/// The first row wins when several names or ids match; no match gives null.
		/// </summary>
		public static Model.DepositswithdrawalsOwnerType FirstOrDefault(sDepositswithdrawalsOwnerType entity)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_FirstOrDefault(entity.Id,entity.Name).FirstOrDefault();
		}
		
		public static Model.DepositswithdrawalsOwnerType FirstOrDefault(sDepositswithdrawalsOwnerType entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_FirstOrDefault(con , transaction, entity.Id,entity.Name).FirstOrDefault();
		}
		
		public static int Count(sDepositswithdrawalsOwnerType entity)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_Count(entity.Id,entity.Name);
		}
		
		public static int Count(sDepositswithdrawalsOwnerType entity, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_Count(con , transaction, entity.Id,entity.Name);
		}
		
		/// <summary>
		/// Throws rather than picking a row if the procedure returns more than one type for the id.
		/// </summary>
		public static Model.DepositswithdrawalsOwnerType GetById(int id)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_Select_ByID(id).SingleOrDefault();
		}
		
		public static Model.DepositswithdrawalsOwnerType GetById(int id, SqlConnection con, SqlTransaction transaction)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_Select_ByID(con , transaction, id).SingleOrDefault();
		}
		#endregion
		
		#region Insert
		public static Model.DepositswithdrawalsOwnerType Insert(Model.DepositswithdrawalsOwnerType entity)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_Insert(entity.Name);
		}
		
		/// <summary>
		/// The Id is set on the caller's object only after a successful insert, so a null result
		/// leaves the entity unchanged.
		/// </summary>
		public static Model.DepositswithdrawalsOwnerType Insert(ref Model.DepositswithdrawalsOwnerType entity)
		{
			var data = Procedures.SP_DepositswithdrawalsOwnerType_Insert(entity.Name);
			if(data != null){
				entity.Id = data.Id;
			}
			return data;
		}
		
		/// <summary>
		/// Rolling back here ends the caller's transaction, so any types or records inserted
		/// earlier in it are undone as well before the exception propagates.
		/// </summary>
		public static Model.DepositswithdrawalsOwnerType Insert(Model.DepositswithdrawalsOwnerType entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_DepositswithdrawalsOwnerType_Insert(con , transaction, entity.Name);
			if(data == null){
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
			return data;
		}
		
		/// <summary>
		/// Combines the Id write-back with the rollback-and-throw rule, so on return the entity
		/// always holds the new Id.
		/// </summary>
		public static Model.DepositswithdrawalsOwnerType Insert(ref Model.DepositswithdrawalsOwnerType entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_DepositswithdrawalsOwnerType_Insert(con , transaction, entity.Name);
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
		/// Failed inserts are dropped silently, leaving a result that may be shorter than the
		/// input.
		/// </summary>
		public static List<Model.DepositswithdrawalsOwnerType> InsertRange(List<Model.DepositswithdrawalsOwnerType> entities)
		{
			var data = new List<Model.DepositswithdrawalsOwnerType>();
			for (int i = 0; i < entities.Count; i++) {
				var result = Insert(entities[i]);
				if(result != null){
					data.Add(result);
				}
			}
			return data;
		}
		
		/// <summary>
		/// Keeps entities[i] in step with its own new Id even when data omits failed rows, so
		/// callers should read Ids from the input list rather than matching by position in the
		/// result.
		/// </summary>
		public static List<Model.DepositswithdrawalsOwnerType> InsertRange(ref List<Model.DepositswithdrawalsOwnerType> entities)
		{
			var data = new List<Model.DepositswithdrawalsOwnerType>();
			for (int i = 0; i < entities.Count; i++) {
				var result = Insert(entities[i]);
				if(result != null){
					entities[i].Id = result.Id;
					data.Add(result);
				}
			}
			return data;
		}
		
		public static List<Model.DepositswithdrawalsOwnerType> InsertRange(List<Model.DepositswithdrawalsOwnerType> entities, SqlConnection con, SqlTransaction transaction)
		{
			var data = new List<Model.DepositswithdrawalsOwnerType>();
			for (int i = 0; i < entities.Count; i++) {
				var result = Insert(entities[i], con, transaction);
				data.Add(result);
			}
			return data;
		}
		
		/// <summary>
		/// The first failed insert throws out of the loop after rolling back, so either all
		/// entities get Ids or none of the work survives.
		/// </summary>
		public static List<Model.DepositswithdrawalsOwnerType> InsertRange(ref List<Model.DepositswithdrawalsOwnerType> entities, SqlConnection con, SqlTransaction transaction)
		{
			var data = new List<Model.DepositswithdrawalsOwnerType>();
			for (int i = 0; i < entities.Count; i++) {
				var result = Insert(entities[i], con, transaction);
				entities[i].Id = result.Id;
				data.Add(result);
			}
			return data;
		}
		#endregion
		
		#region Updates
		public static Model.DepositswithdrawalsOwnerType Update(Model.DepositswithdrawalsOwnerType entity)
		{
			return Procedures.SP_DepositswithdrawalsOwnerType_Update(entity.Id,entity.Name);
		}
		
		/// <summary>
		/// Throws after rollback when the procedure returns no row, for instance when no type has
		/// the given Id.
		/// </summary>
		public static Model.DepositswithdrawalsOwnerType Update(Model.DepositswithdrawalsOwnerType entity, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_DepositswithdrawalsOwnerType_Update(con , transaction, entity.Id,entity.Name);
			if(data == null){
				transaction.Rollback();
				throw new System.ArgumentNullException("data");
			}
			return data;
		}
		#endregion
		
		#region Deletes
		/// <summary>
		/// Success is reported as a null procedure result: true means null came back, false means a
		/// row was returned.
		/// </summary>
		public static bool Delete(int Id)
		{
			var data = Procedures.SP_DepositswithdrawalsOwnerType_Delete(Id);
			return (data == null);
		}
		
		public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{
			var data = Procedures.SP_DepositswithdrawalsOwnerType_Delete(con , transaction, Id);
			return (data == null);
		}
		#endregion
	}
	#endregion
}
