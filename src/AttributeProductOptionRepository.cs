/*
 * Wraps the Procedures calls for AttributeProductOption rows in static read, insert, update and
 * delete methods. Each operation comes in two forms: one that takes only the data, and one that
 * passes a caller-supplied SqlConnection and SqlTransaction straight through. Reads take their
 * filter fields from an sAttributeProductOption and return lists, or reduce them to a single
 * entity with FirstOrDefault or SingleOrDefault. The InsertRange methods call Insert once per
 * entity, so a batch is only as atomic as the transaction the caller passes. In the transactional
 * Insert and Update overloads, a null procedure result rolls back the caller's transaction before
 * throwing, so a later Commit on that transaction fails.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Z.Data
{
    /// <summary>
    /// Data repository provider for AttributeProductOption
    /// </summary>
    public static class AttributeProductOptionRepository
    {
        /// <summary>
        /// Returns all AttributeProductOption entries.
        /// </summary>
        public static List<Model.AttributeProductOption> GetAll()
        {
            return Procedures.SP_AttributeProductOption_SelectAll();
        }


        /// <summary>
        /// Returns all AttributeProductOption entries.
        /// </summary>
        public static List<Model.AttributeProductOption> GetAll(SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeProductOption_SelectAll(con,transaction);
        }
        
       
        
        /// <summary>
        /// Returns AttributeProductOption entries by defined filter.
        /// </summary>
        public static List<Model.AttributeProductOption> Search(sAttributeProductOption entity)
        {
            // Only the three filter fields are forwarded, in the order Id, ProductOptionId,
            // AttributeId. FirstOrDefault and Count use the same order, so any change to the
            // filter type has to be repeated in all six read overloads.
            return Procedures.SP_AttributeProductOption_Select(entity.Id,entity.ProductOptionId,entity.AttributeId);
        }
        
        /// <summary>
        /// Returns AttributeProductOption entries by defined filter.
        /// </summary>
        public static List<Model.AttributeProductOption> Search(sAttributeProductOption entity,SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeProductOption_Select(con,transaction ,entity.Id,entity.ProductOptionId,entity.AttributeId);
        }
        
        /// <summary>
        /// Returns first defined filter AttributeProductOption entry otherwise null.
        /// </summary>
        public static Model.AttributeProductOption FirstOrDefault(sAttributeProductOption entity)
        {
            // The procedure returns a list, and FirstOrDefault keeps its first element or gives
            // null when the list is empty. Several matches are therefore not an error here, unlike
            // in GetById.
            return Procedures.SP_AttributeProductOption_FirstOrDefault(entity.Id,entity.ProductOptionId,entity.AttributeId).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns first defined filter AttributeProductOption entry otherwise null.
        /// </summary>
        public static Model.AttributeProductOption FirstOrDefault(sAttributeProductOption entity,SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeProductOption_FirstOrDefault(con,transaction ,entity.Id,entity.ProductOptionId,entity.AttributeId).FirstOrDefault();
        }

        /// <summary>
        /// Returns retrieved entries count for defined filter
        /// </summary>
        public static int Count(sAttributeProductOption entity)
        {
            // Count calls its own procedure with the same three filter values instead of counting
            // the list that Search returns.
            return Procedures.SP_AttributeProductOption_Count(entity.Id, entity.ProductOptionId, entity.AttributeId);
        }

        /// <summary>
        /// Returns retrieved entries count for defined filter
        /// </summary>
        public static int Count(sAttributeProductOption entity,SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeProductOption_Count(con,transaction ,entity.Id, entity.ProductOptionId, entity.AttributeId);
        }

        /// <summary>
        /// Returns SP_AttributeProductOption_ByID
        /// </summary>
        public static Model.AttributeProductOption GetById(System.Int32 id)
        {
            // SingleOrDefault gives null when no row comes back and throws
            // InvalidOperationException when two or more do. A duplicate Id therefore surfaces as
            // an exception rather than a silent choice.
            return Procedures.SP_AttributeProductOption_Select_ByID(id).SingleOrDefault();
        }
        
                
        /// <summary>
        /// Returns SP_AttributeProductOption_ByID
        /// </summary>
        public static Model.AttributeProductOption GetById(System.Int32 id,SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeProductOption_Select_ByID(con,transaction,id).SingleOrDefault();
        }        
        
        /// <summary>
        /// Inserts SP_AttributeProductOption
        /// </summary>
        public static Model.AttributeProductOption Insert(Model.AttributeProductOption entity)
        {
             // Id is not sent to the procedure, and the argument is left untouched. The returned
             // entity carries whatever Id the procedure reports, and a null result reaches the
             // caller with no error.
             return Procedures.SP_AttributeProductOption_Insert(entity.ProductOptionId,entity.AttributeId);
        } 
        
        /// <summary>
        /// Inserts SP_AttributeProductOption and returns with the identity value of the entity
        /// </summary>
        public static Model.AttributeProductOption Insert(ref Model.AttributeProductOption entity)
        {
            // Despite the ref, the reference is never reassigned. Only entity.Id is written, and
            // any other holder of the same object sees that change as well.
            var result = Procedures.SP_AttributeProductOption_Insert(entity.ProductOptionId,entity.AttributeId);
            // On a null result entity.Id keeps its previous value, so only the null return value
            // tells the caller that the insert produced nothing.
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        } 
        
        /// <summary>
        /// Inserts SP_AttributeProductOption
        /// </summary>
        public static Model.AttributeProductOption Insert(Model.AttributeProductOption entity, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
            var result = Procedures.SP_AttributeProductOption_Insert(con,transaction, entity.ProductOptionId,entity.AttributeId);
            // A null result rolls back the whole caller-supplied transaction, undoing earlier work
            // in it too, and then throws ArgumentNullException named "data". After that the
            // transaction is completed, and the caller cannot commit it.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        
        /// <summary>
        /// Inserts SP_AttributeProductOption and returns with the identity value of the entity
        /// </summary>
        public static Model.AttributeProductOption Insert(ref Model.AttributeProductOption entity, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
            var result = Procedures.SP_AttributeProductOption_Insert(con,transaction, entity.ProductOptionId,entity.AttributeId);
            // Uses the same rollback-and-throw path as the overload without ref, but on success it
            // also copies the new Id back into entity.
            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        } 

        /// <summary>
        /// Inserts AttributeProductOption entries in a range.
        /// </summary>
        public static List<Model.AttributeProductOption> InsertRange(List<Model.AttributeProductOption> entities)
        {
            var result = new List<Model.AttributeProductOption>();
            // Entities whose Insert returns null are skipped, so the result can be shorter than
            // the input and its positions need not match. For example, with three entities and a
            // null for the second, the result holds two items: the first and the third.
            for (int i = 0; i < entities.Count; i++)
            {
                var item = AttributeProductOptionRepository.Insert(entities[i]);
                                if (item != null)
                {
                    result.Add(item);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Inserts AttributeProductOption entries in a range.
        /// </summary>
        public static List<Model.AttributeProductOption> InsertRange(ref List<Model.AttributeProductOption> entities)
        {
            var result = new List<Model.AttributeProductOption>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the non-ref Insert and copies the Id back only when a row was returned, so
                // a skipped entity keeps its old Id. The list reference passed by ref is never
                // replaced.
                var item = AttributeProductOptionRepository.Insert(entities[i]);
                                if (item != null)
                {
		            entities[i].Id = item.Id;
                    result.Add(item);
                }
            }
            return result;
        }        
        

        /// <summary>
        /// Inserts AttributeProductOption entries in a range.
        /// </summary>
        public static List<Model.AttributeProductOption> InsertRange(List<Model.AttributeProductOption> entities, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
            var result = new List<Model.AttributeProductOption>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Each Insert rolls back and throws on a null result, so the loop stops at the
                // first failure and returns no partial list. All earlier inserts in the batch are
                // undone with the transaction. On success the result has one item per input, in
                // the same order.
                var item = AttributeProductOptionRepository.Insert(entities[i],con,transaction);
                result.Add(item);
            }
            return result;
        }
        
        /// <summary>
        /// Inserts AttributeProductOption entries in a range.
        /// </summary>
        public static List<Model.AttributeProductOption> InsertRange(ref List<Model.AttributeProductOption> entities, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
            var result = new List<Model.AttributeProductOption>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = AttributeProductOptionRepository.Insert(entities[i],con,transaction);
                                // item cannot be null here because the transactional Insert throws
                                // instead of returning null, so the Id copy needs no check.
                                entities[i].Id = item.Id;
                result.Add(item);
            }
            return result;
        } 

        /// <summary>
        /// Updates AttributeProductOption.
        /// </summary>
        public static Model.AttributeProductOption Update(Model.AttributeProductOption entity)
        {
            // The non-transactional Update returns the procedure result unchanged, null included.
            return Procedures.SP_AttributeProductOption_Update(entity.Id,entity.ProductOptionId,entity.AttributeId);
        }
        
        /// <summary>
        /// Updates AttributeProductOption.
        /// </summary>
        public static Model.AttributeProductOption Update(Model.AttributeProductOption entity, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
        	// A null result is handled like a failed insert: the caller's transaction is rolled
        	// back and an ArgumentNullException named "data" is thrown.
        	var result = Procedures.SP_AttributeProductOption_Update(con,transaction, entity.Id,entity.ProductOptionId,entity.AttributeId);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        /// <summary>
        /// Deletes AttributeProductOption.
        /// </summary>
        public static bool Delete(System.Int32 Id)
        {
            var result = Procedures.SP_AttributeProductOption_Delete(Id);
            // The method returns true exactly when the procedure call yields null; any non-null
            // value from it gives false.
            return result == null;
        }
        
        /// <summary>
        /// Deletes AttributeProductOption.
        /// </summary>
        public static bool Delete(System.Int32 Id,SqlConnection con,SqlTransaction transaction)
        {
            // Uses the same null-means-true mapping as the overload without a transaction. The
            // transaction is left as it is whatever the result.
            var result = Procedures.SP_AttributeProductOption_Delete(con,transaction, Id);
            return result == null;
        }
    }
}
