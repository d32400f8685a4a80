/*
 * Exposes AttributeValue rows through static methods that each forward to a single Procedures
 * call. Every operation is available both on its own and inside a caller's SqlConnection and
 * SqlTransaction. Filtering uses an sAttributeValue whose Id, AttributeId and Value go to the
 * procedure in that order, while inserts send only AttributeId and Value and take the Id from the
 * row the procedure returns. Batch inserts repeat the single Insert for each element. In the
 * transactional overloads, a null result rolls back the caller's transaction and throws, which
 * ends the batch.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Z.Data
{
    /// <summary>
    /// Data repository provider for AttributeValue
    /// </summary>
    public static class AttributeValueRepository
    {
        /// <summary>
        /// Returns all AttributeValue entries.
        /// </summary>
        public static List<Model.AttributeValue> GetAll()
        {
            return Procedures.SP_AttributeValue_SelectAll();
        }


        /// <summary>
        /// Returns all AttributeValue entries.
        /// </summary>
        public static List<Model.AttributeValue> GetAll(SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeValue_SelectAll(con,transaction);
        }
        
       
        
        /// <summary>
        /// Returns AttributeValue entries by defined filter.
        /// </summary>
        public static List<Model.AttributeValue> Search(sAttributeValue entity)
        {
            // Value is passed through as given, alongside Id and AttributeId. The FirstOrDefault
            // and Count overloads use the same argument order, so these calls have to change
            // together.
            return Procedures.SP_AttributeValue_Select(entity.Id,entity.AttributeId,entity.Value);
        }
        
        /// <summary>
        /// Returns AttributeValue entries by defined filter.
        /// </summary>
        public static List<Model.AttributeValue> Search(sAttributeValue entity,SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeValue_Select(con,transaction ,entity.Id,entity.AttributeId,entity.Value);
        }
        
        /// <summary>
        /// Returns first defined filter AttributeValue entry otherwise null.
        /// </summary>
        public static Model.AttributeValue FirstOrDefault(sAttributeValue entity)
        {
            // Several matching rows are allowed: the first one in the procedure's order is kept,
            // and an empty list gives null.
            return Procedures.SP_AttributeValue_FirstOrDefault(entity.Id,entity.AttributeId,entity.Value).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns first defined filter AttributeValue entry otherwise null.
        /// </summary>
        public static Model.AttributeValue FirstOrDefault(sAttributeValue entity,SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeValue_FirstOrDefault(con,transaction ,entity.Id,entity.AttributeId,entity.Value).FirstOrDefault();
        }

        /// <summary>
        /// Returns retrieved entries count for defined filter
        /// </summary>
        public static int Count(sAttributeValue entity)
        {
            return Procedures.SP_AttributeValue_Count(entity.Id, entity.AttributeId, entity.Value);
        }

        /// <summary>
        /// Returns retrieved entries count for defined filter
        /// </summary>
        public static int Count(sAttributeValue entity,SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeValue_Count(con,transaction ,entity.Id, entity.AttributeId, entity.Value);
        }

        /// <summary>
        /// Returns SP_AttributeValue_ByID
        /// </summary>
        public static Model.AttributeValue GetById(System.Int32 id)
        {
            // Gives null for a missing Id but throws InvalidOperationException if the procedure
            // returns more than one row for it.
            return Procedures.SP_AttributeValue_Select_ByID(id).SingleOrDefault();
        }
        
                
        /// <summary>
        /// Returns SP_AttributeValue_ByID
        /// </summary>
        public static Model.AttributeValue GetById(System.Int32 id,SqlConnection con,SqlTransaction transaction)
        {
            return Procedures.SP_AttributeValue_Select_ByID(con,transaction,id).SingleOrDefault();
        }        
        
        /// <summary>
        /// Inserts SP_AttributeValue
        /// </summary>
        public static Model.AttributeValue Insert(Model.AttributeValue entity)
        {
             // Only AttributeId and Value reach the procedure. The Id of the passed entity is
             // ignored, and a null result is returned without an error.
             return Procedures.SP_AttributeValue_Insert(entity.AttributeId,entity.Value);
        } 
        
        /// <summary>
        /// Inserts SP_AttributeValue and returns with the identity value of the entity
        /// </summary>
        public static Model.AttributeValue Insert(ref Model.AttributeValue entity)
        {
            var result = Procedures.SP_AttributeValue_Insert(entity.AttributeId,entity.Value);
            // The Id is copied only on success, onto the same object the caller holds. After a
            // null result entity.Id is unchanged and the method returns null.
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        } 
        
        /// <summary>
        /// Inserts SP_AttributeValue
        /// </summary>
        public static Model.AttributeValue Insert(Model.AttributeValue entity, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
            var result = Procedures.SP_AttributeValue_Insert(con,transaction, entity.AttributeId,entity.Value);
            // On null the caller's transaction is rolled back, which also discards any earlier
            // work done in it. The ArgumentNullException named "data" then tells the caller that
            // the transaction is already finished.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        
        /// <summary>
        /// Inserts SP_AttributeValue and returns with the identity value of the entity
        /// </summary>
        public static Model.AttributeValue Insert(ref Model.AttributeValue entity, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
            var result = Procedures.SP_AttributeValue_Insert(con,transaction, entity.AttributeId,entity.Value);
            // Success writes the returned Id into entity, while failure takes the same
            // rollback-and-throw path as the non-ref overload.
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
        /// Inserts AttributeValue entries in a range.
        /// </summary>
        public static List<Model.AttributeValue> InsertRange(List<Model.AttributeValue> entities)
        {
            var result = new List<Model.AttributeValue>();
            // Failed inserts are left out rather than stopping the loop. For example, five inputs
            // with two null results give a three-item list, and the caller cannot tell from the
            // result which inputs were dropped.
            for (int i = 0; i < entities.Count; i++)
            {
                var item = AttributeValueRepository.Insert(entities[i]);
                                if (item != null)
                {
                    result.Add(item);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Inserts AttributeValue entries in a range.
        /// </summary>
        public static List<Model.AttributeValue> InsertRange(ref List<Model.AttributeValue> entities)
        {
            var result = new List<Model.AttributeValue>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = AttributeValueRepository.Insert(entities[i]);
                                // Only inserted entities get their Id updated, so after the call
                                // an unchanged Id is the sign that an element was skipped.
                                if (item != null)
                {
		            entities[i].Id = item.Id;
                    result.Add(item);
                }
            }
            return result;
        }        
        

        /// <summary>
        /// Inserts AttributeValue entries in a range.
        /// </summary>
        public static List<Model.AttributeValue> InsertRange(List<Model.AttributeValue> entities, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
            var result = new List<Model.AttributeValue>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The first null result rolls back the transaction and throws out of the loop, so
                // the caller gets either one result per input in order or an exception with
                // nothing kept.
                var item = AttributeValueRepository.Insert(entities[i],con,transaction);
                result.Add(item);
            }
            return result;
        }
        
        /// <summary>
        /// Inserts AttributeValue entries in a range.
        /// </summary>
        public static List<Model.AttributeValue> InsertRange(ref List<Model.AttributeValue> entities, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
            var result = new List<Model.AttributeValue>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = AttributeValueRepository.Insert(entities[i],con,transaction);
                                // The Id can be copied without a null check because the
                                // transactional Insert never returns null; it throws instead.
                                entities[i].Id = item.Id;
                result.Add(item);
            }
            return result;
        } 

        /// <summary>
        /// Updates AttributeValue.
        /// </summary>
        public static Model.AttributeValue Update(Model.AttributeValue entity)
        {
            // Returns the procedure result as is, so a null is not treated as a failure here.
            return Procedures.SP_AttributeValue_Update(entity.Id,entity.AttributeId,entity.Value);
        }
        
        /// <summary>
        /// Updates AttributeValue.
        /// </summary>
        public static Model.AttributeValue Update(Model.AttributeValue entity, System.Data.SqlClient.SqlConnection con,System.Data.SqlClient.SqlTransaction transaction)
        {
        	// A null result rolls back the caller's transaction and throws ArgumentNullException
        	// named "data", in the same way as the transactional Insert overloads.
        	var result = Procedures.SP_AttributeValue_Update(con,transaction, entity.Id,entity.AttributeId,entity.Value);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        /// <summary>
        /// Deletes AttributeValue.
        /// </summary>
        public static bool Delete(System.Int32 Id)
        {
            var result = Procedures.SP_AttributeValue_Delete(Id);
            // True is returned only when the procedure call yields null, and any other value maps
            // to false.
            return result == null;
        }
        
        /// <summary>
        /// Deletes AttributeValue.
        /// </summary>
        public static bool Delete(System.Int32 Id,SqlConnection con,SqlTransaction transaction)
        {
            // The outcome is mapped the same way, and this overload never rolls back the
            // transaction it is given.
            var result = Procedures.SP_AttributeValue_Delete(con,transaction, Id);
            return result == null;
        }
    }
}
