using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Z.Core.Db;
using Z.Data.Model;
using System.Data;
using System.Data.SqlClient;

namespace Z.Data
{
    public static partial class Procedures
    {

        #region DeviceModel

        #region SP_DeviceModel_Insert
        public static DeviceModel SP_DeviceModel_Insert(SqlConnection con, SqlTransaction transaction ,long DeviceTypeId , long Id)
        {
            return DbClass.ExecuteNonQuery<DeviceModel>(con, transaction, "SP_DeviceModel_Insert",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@DeviceTypeId", DeviceTypeId) ,new SqlParameter("@Id", Id));
        }
        #endregion


        #region SP_DeviceModel_Update
        public static DeviceModel SP_DeviceModel_Update(string Name , long DeviceTypeId , long Id)
        {
            return DbClass.ExecuteNonQuery<DeviceModel>("SP_DeviceModel_Update",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DeviceTypeId", DeviceTypeId) ,new SqlParameter("@Id", Id));
        }

        public static DeviceModel SP_DeviceModel_Update(SqlConnection con, SqlTransaction transaction ,string Name , long DeviceTypeId , long Id)
        {
            return DbClass.ExecuteNonQuery<DeviceModel>(con, transaction, "SP_DeviceModel_Update",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DeviceTypeId", DeviceTypeId) ,new SqlParameter("@Id", Id));
        }
        #endregion


        #region SP_DeviceModel_Delete
        public static DeviceModel SP_DeviceModel_Delete( string Name )
        {
            return DbClass.ExecuteNonQuery<DeviceModel>("SP_DeviceModel_Delete",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) );
        }

        public static DeviceModel SP_DeviceModel_Delete(SqlConnection con, SqlTransaction transaction ,string Name )
        {
            return DbClass.ExecuteNonQuery<DeviceModel>(con, transaction, "SP_DeviceModel_Delete",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) );
        }
        #endregion


        #endregion


        #region Order

        #region SP_Order_SelectAll

        /// <summary>
        /// Select all fields in entity Order
        /// </summary>
        /// <returns>IEnumerable of entity Order</returns>
        public static List<Z.Data.Model.Order> SP_Order_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Order>("SP_Order_SelectAll",
                                             CommandType.StoredProcedure);
        }
        #endregion
        #region SP_Order_Select

        /// <summary>
        /// Select filter fields in entity Order
        /// </summary>
        /// <returns>IEnumerable of entity Order</returns>
        public static List<Z.Data.Model.Order> SP_Order_Select(string Name = null ,DateTime? DateEnter_From = null ,DateTime? DateEnter_To = null ,DateTime? TechFinishDate_From = null ,DateTime? TechFinishDate_To = null ,DateTime? DateEpectedDeliveryDate_From = null ,DateTime? DateEpectedDeliveryDate_To = null ,DateTime? ActualDeliveryDate_From = null ,DateTime? ActualDeliveryDate_To = null ,int? CategoryId = null ,int? ModelId = null ,string ProblemExplain = null ,string Notes = null ,long? Id = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Order>("SP_Order_Select",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DateEnter_From", DateEnter_From) ,new SqlParameter("@DateEnter_To", DateEnter_To) ,new SqlParameter("@TechFinishDate_From", TechFinishDate_From) ,new SqlParameter("@TechFinishDate_To", TechFinishDate_To) ,new SqlParameter("@DateEpectedDeliveryDate_From", DateEpectedDeliveryDate_From) ,new SqlParameter("@DateEpectedDeliveryDate_To", DateEpectedDeliveryDate_To) ,new SqlParameter("@ActualDeliveryDate_From", ActualDeliveryDate_From) ,new SqlParameter("@ActualDeliveryDate_To", ActualDeliveryDate_To) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Select all fields in entity Order
        /// </summary>
        /// <returns>IEnumerable of entity Order</returns>
        public static List<Z.Data.Model.Order> SP_Order_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Order>(con, transaction, "SP_Order_SelectAll",
                                             CommandType.StoredProcedure);
        }

        /// <summary>
        /// Select filter fields in entity Order
        /// </summary>
        /// <returns>IEnumerable of entity Order</returns>
        public static List<Z.Data.Model.Order> SP_Order_Select(SqlConnection con, SqlTransaction transaction ,string Name = null ,DateTime? DateEnter_From = null ,DateTime? DateEnter_To = null ,DateTime? TechFinishDate_From = null ,DateTime? TechFinishDate_To = null ,DateTime? DateEpectedDeliveryDate_From = null ,DateTime? DateEpectedDeliveryDate_To = null ,DateTime? ActualDeliveryDate_From = null ,DateTime? ActualDeliveryDate_To = null ,int? CategoryId = null ,int? ModelId = null ,string ProblemExplain = null ,string Notes = null ,long? Id = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Order>(con, transaction, "SP_Order_Select",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DateEnter_From", DateEnter_From) ,new SqlParameter("@DateEnter_To", DateEnter_To) ,new SqlParameter("@TechFinishDate_From", TechFinishDate_From) ,new SqlParameter("@TechFinishDate_To", TechFinishDate_To) ,new SqlParameter("@DateEpectedDeliveryDate_From", DateEpectedDeliveryDate_From) ,new SqlParameter("@DateEpectedDeliveryDate_To", DateEpectedDeliveryDate_To) ,new SqlParameter("@ActualDeliveryDate_From", ActualDeliveryDate_From) ,new SqlParameter("@ActualDeliveryDate_To", ActualDeliveryDate_To) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }
        #endregion

        #region SP_Order_FirstOrDefault

        /// <summary>
        /// Select filter fields in entity Order
        /// </summary>
        /// <returns>IEnumerable of entity Order</returns>
        public static List<Z.Data.Model.Order> SP_Order_FirstOrDefault(string Name = null ,DateTime? DateEnter_From = null ,DateTime? DateEnter_To = null ,DateTime? TechFinishDate_From = null ,DateTime? TechFinishDate_To = null ,DateTime? DateEpectedDeliveryDate_From = null ,DateTime? DateEpectedDeliveryDate_To = null ,DateTime? ActualDeliveryDate_From = null ,DateTime? ActualDeliveryDate_To = null ,int? CategoryId = null ,int? ModelId = null ,string ProblemExplain = null ,string Notes = null ,long? Id = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Order>("SP_Order_FirstOrDefault",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DateEnter_From", DateEnter_From) ,new SqlParameter("@DateEnter_To", DateEnter_To) ,new SqlParameter("@TechFinishDate_From", TechFinishDate_From) ,new SqlParameter("@TechFinishDate_To", TechFinishDate_To) ,new SqlParameter("@DateEpectedDeliveryDate_From", DateEpectedDeliveryDate_From) ,new SqlParameter("@DateEpectedDeliveryDate_To", DateEpectedDeliveryDate_To) ,new SqlParameter("@ActualDeliveryDate_From", ActualDeliveryDate_From) ,new SqlParameter("@ActualDeliveryDate_To", ActualDeliveryDate_To) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Select filter fields in entity Order
        /// </summary>
        /// <returns>IEnumerable of entity Order</returns>
        public static List<Z.Data.Model.Order> SP_Order_FirstOrDefault(SqlConnection con, SqlTransaction transaction ,string Name = null ,DateTime? DateEnter_From = null ,DateTime? DateEnter_To = null ,DateTime? TechFinishDate_From = null ,DateTime? TechFinishDate_To = null ,DateTime? DateEpectedDeliveryDate_From = null ,DateTime? DateEpectedDeliveryDate_To = null ,DateTime? ActualDeliveryDate_From = null ,DateTime? ActualDeliveryDate_To = null ,int? CategoryId = null ,int? ModelId = null ,string ProblemExplain = null ,string Notes = null ,long? Id = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Order>(con, transaction, "SP_Order_FirstOrDefault",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DateEnter_From", DateEnter_From) ,new SqlParameter("@DateEnter_To", DateEnter_To) ,new SqlParameter("@TechFinishDate_From", TechFinishDate_From) ,new SqlParameter("@TechFinishDate_To", TechFinishDate_To) ,new SqlParameter("@DateEpectedDeliveryDate_From", DateEpectedDeliveryDate_From) ,new SqlParameter("@DateEpectedDeliveryDate_To", DateEpectedDeliveryDate_To) ,new SqlParameter("@ActualDeliveryDate_From", ActualDeliveryDate_From) ,new SqlParameter("@ActualDeliveryDate_To", ActualDeliveryDate_To) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }
        #endregion

        #region SP_Order_Count

        /// <summary>
        /// Count filter fields in entity Order
        /// </summary>
        /// <returns>Count entity Order</returns>
        public static int SP_Order_Count(string Name = null ,DateTime? DateEnter_From = null ,DateTime? DateEnter_To = null ,DateTime? TechFinishDate_From = null ,DateTime? TechFinishDate_To = null ,DateTime? DateEpectedDeliveryDate_From = null ,DateTime? DateEpectedDeliveryDate_To = null ,DateTime? ActualDeliveryDate_From = null ,DateTime? ActualDeliveryDate_To = null ,int? CategoryId = null ,int? ModelId = null ,string ProblemExplain = null ,string Notes = null ,long? Id = null)
        {
            return (int)DbClass.ExecuteScalar("SP_Order_Count",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DateEnter_From", DateEnter_From) ,new SqlParameter("@DateEnter_To", DateEnter_To) ,new SqlParameter("@TechFinishDate_From", TechFinishDate_From) ,new SqlParameter("@TechFinishDate_To", TechFinishDate_To) ,new SqlParameter("@DateEpectedDeliveryDate_From", DateEpectedDeliveryDate_From) ,new SqlParameter("@DateEpectedDeliveryDate_To", DateEpectedDeliveryDate_To) ,new SqlParameter("@ActualDeliveryDate_From", ActualDeliveryDate_From) ,new SqlParameter("@ActualDeliveryDate_To", ActualDeliveryDate_To) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Count filter fields in entity Order
        /// </summary>
        /// <returns>Count entity Order</returns>
        public static int SP_Order_Count(SqlConnection con, SqlTransaction transaction ,string Name = null ,DateTime? DateEnter_From = null ,DateTime? DateEnter_To = null ,DateTime? TechFinishDate_From = null ,DateTime? TechFinishDate_To = null ,DateTime? DateEpectedDeliveryDate_From = null ,DateTime? DateEpectedDeliveryDate_To = null ,DateTime? ActualDeliveryDate_From = null ,DateTime? ActualDeliveryDate_To = null ,int? CategoryId = null ,int? ModelId = null ,string ProblemExplain = null ,string Notes = null ,long? Id = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Order_Count",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DateEnter_From", DateEnter_From) ,new SqlParameter("@DateEnter_To", DateEnter_To) ,new SqlParameter("@TechFinishDate_From", TechFinishDate_From) ,new SqlParameter("@TechFinishDate_To", TechFinishDate_To) ,new SqlParameter("@DateEpectedDeliveryDate_From", DateEpectedDeliveryDate_From) ,new SqlParameter("@DateEpectedDeliveryDate_To", DateEpectedDeliveryDate_To) ,new SqlParameter("@ActualDeliveryDate_From", ActualDeliveryDate_From) ,new SqlParameter("@ActualDeliveryDate_To", ActualDeliveryDate_To) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }
        #endregion

        #region SP_Order_Select_ByID

        /// <summary>
        /// select by primary key fields in entity Order
        /// </summary>

        public static List<Z.Data.Model.Order> SP_Order_Select_ByID(string Name )
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Order>("SP_Order_Select_ByID",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) );
        }
        /// <summary>
        /// select by primary key fields in entity Order
        /// </summary>

        public static List<Z.Data.Model.Order> SP_Order_Select_ByID(SqlConnection con, SqlTransaction transaction ,string Name )
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Order>(con, transaction, "SP_Order_Select_ByID",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) );
        }
        #endregion

        #region SP_Order_Insert

        /// <summary>
        /// Insert all number fields in entity Order
        /// </summary>
        /// <returns>Entity Order</returns>
        public static Z.Data.Model.Order SP_Order_Insert(DateTime DateEnter , DateTime TechFinishDate , DateTime DateEpectedDeliveryDate , DateTime ActualDeliveryDate , int CategoryId , int ModelId , string ProblemExplain , string Notes , long Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Order>("SP_Order_Insert",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@DateEnter", DateEnter) ,new SqlParameter("@TechFinishDate", TechFinishDate) ,new SqlParameter("@DateEpectedDeliveryDate", DateEpectedDeliveryDate) ,new SqlParameter("@ActualDeliveryDate", ActualDeliveryDate) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Insert all number fields in entity Order
        /// </summary>
        /// <returns>Entity Order</returns>
        public static Z.Data.Model.Order SP_Order_Insert(SqlConnection con, SqlTransaction transaction, DateTime DateEnter , DateTime TechFinishDate , DateTime DateEpectedDeliveryDate , DateTime ActualDeliveryDate , int CategoryId , int ModelId , string ProblemExplain , string Notes , long Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Order>(con, transaction, "SP_Order_Insert",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@DateEnter", DateEnter) ,new SqlParameter("@TechFinishDate", TechFinishDate) ,new SqlParameter("@DateEpectedDeliveryDate", DateEpectedDeliveryDate) ,new SqlParameter("@ActualDeliveryDate", ActualDeliveryDate) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }
        #endregion
        #region SP_Order_Update

        /// <summary>
        /// Update all fields in entity Order
        /// </summary>
        /// <returns>Entity Order</returns>
        public static Z.Data.Model.Order SP_Order_Update(string Name , DateTime DateEnter , DateTime TechFinishDate , DateTime DateEpectedDeliveryDate , DateTime ActualDeliveryDate , int CategoryId , int ModelId , string ProblemExplain , string Notes , long Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Order>("SP_Order_Update",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DateEnter", DateEnter) ,new SqlParameter("@TechFinishDate", TechFinishDate) ,new SqlParameter("@DateEpectedDeliveryDate", DateEpectedDeliveryDate) ,new SqlParameter("@ActualDeliveryDate", ActualDeliveryDate) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Update all fields in entity Order
        /// </summary>
        /// <returns>Entity Order</returns>
        public static Z.Data.Model.Order SP_Order_Update(SqlConnection con, SqlTransaction transaction ,string Name , DateTime DateEnter , DateTime TechFinishDate , DateTime DateEpectedDeliveryDate , DateTime ActualDeliveryDate , int CategoryId , int ModelId , string ProblemExplain , string Notes , long Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Order>(con, transaction, "SP_Order_Update",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@DateEnter", DateEnter) ,new SqlParameter("@TechFinishDate", TechFinishDate) ,new SqlParameter("@DateEpectedDeliveryDate", DateEpectedDeliveryDate) ,new SqlParameter("@ActualDeliveryDate", ActualDeliveryDate) ,new SqlParameter("@CategoryId", CategoryId) ,new SqlParameter("@ModelId", ModelId) ,new SqlParameter("@ProblemExplain", ProblemExplain) ,new SqlParameter("@Notes", Notes) ,new SqlParameter("@Id", Id));
        }
        #endregion
        #region SP_Order_Delete
        /// <summary>
        /// Delete entity Order
        /// </summary>
        /// <returns>Entity Order</returns>
        public static Z.Data.Model.Order SP_Order_Delete( string Name )
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Order>("SP_Order_Delete",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) );
        }

        /// <summary>
        /// Delete entity Order
        /// </summary>
        /// <returns>Entity Order</returns>
        public static Z.Data.Model.Order SP_Order_Delete(SqlConnection con, SqlTransaction transaction ,string Name )
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Order>(con, transaction, "SP_Order_Delete",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) );
        }
        #endregion


        #endregion


        #region Problem

        #region SP_Problem_SelectAll

        /// <summary>
        /// Select all fields in entity Problem
        /// </summary>
        /// <returns>IEnumerable of entity Problem</returns>
        public static List<Z.Data.Model.Problem> SP_Problem_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Problem>("SP_Problem_SelectAll",
                                             CommandType.StoredProcedure);
        }
        #endregion
        #region SP_Problem_Select

        /// <summary>
        /// Select filter fields in entity Problem
        /// </summary>
        /// <returns>IEnumerable of entity Problem</returns>
        public static List<Z.Data.Model.Problem> SP_Problem_Select(string Name = null ,long? Id = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Problem>("SP_Problem_Select",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Select all fields in entity Problem
        /// </summary>
        /// <returns>IEnumerable of entity Problem</returns>
        public static List<Z.Data.Model.Problem> SP_Problem_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Problem>(con, transaction, "SP_Problem_SelectAll",
                                             CommandType.StoredProcedure);
        }

        /// <summary>
        /// Select filter fields in entity Problem
        /// </summary>
        /// <returns>IEnumerable of entity Problem</returns>
        public static List<Z.Data.Model.Problem> SP_Problem_Select(SqlConnection con, SqlTransaction transaction ,string Name = null ,long? Id = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Problem>(con, transaction, "SP_Problem_Select",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@Id", Id));
        }
        #endregion

        #region SP_Problem_FirstOrDefault

        /// <summary>
        /// Select filter fields in entity Problem
        /// </summary>
        /// <returns>IEnumerable of entity Problem</returns>
        public static List<Z.Data.Model.Problem> SP_Problem_FirstOrDefault(string Name = null ,long? Id = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Problem>("SP_Problem_FirstOrDefault",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Select filter fields in entity Problem
        /// </summary>
        /// <returns>IEnumerable of entity Problem</returns>
        public static List<Z.Data.Model.Problem> SP_Problem_FirstOrDefault(SqlConnection con, SqlTransaction transaction ,string Name = null ,long? Id = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Problem>(con, transaction, "SP_Problem_FirstOrDefault",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@Id", Id));
        }
        #endregion

        #region SP_Problem_Count

        /// <summary>
        /// Count filter fields in entity Problem
        /// </summary>
        /// <returns>Count entity Problem</returns>
        public static int SP_Problem_Count(string Name = null ,long? Id = null)
        {
            return (int)DbClass.ExecuteScalar("SP_Problem_Count",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Count filter fields in entity Problem
        /// </summary>
        /// <returns>Count entity Problem</returns>
        public static int SP_Problem_Count(SqlConnection con, SqlTransaction transaction ,string Name = null ,long? Id = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Problem_Count",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) ,new SqlParameter("@Id", Id));
        }
        #endregion

        #region SP_Problem_Select_ByID

        /// <summary>
        /// select by primary key fields in entity Problem
        /// </summary>

        public static List<Z.Data.Model.Problem> SP_Problem_Select_ByID(string Name )
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Problem>("SP_Problem_Select_ByID",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) );
        }
        /// <summary>
        /// select by primary key fields in entity Problem
        /// </summary>

        public static List<Z.Data.Model.Problem> SP_Problem_Select_ByID(SqlConnection con, SqlTransaction transaction ,string Name )
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Problem>(con, transaction, "SP_Problem_Select_ByID",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Name", Name) );
        }
        #endregion

        #region SP_Problem_Insert

        /// <summary>
        /// Insert all number fields in entity Problem
        /// </summary>
        /// <returns>Entity Problem</returns>
        public static Z.Data.Model.Problem SP_Problem_Insert(long Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Problem>("SP_Problem_Insert",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Insert all number fields in entity Problem
        /// </summary>
        /// <returns>Entity Problem</returns>
        public static Z.Data.Model.Problem SP_Problem_Insert(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Problem>(con, transaction, "SP_Problem_Insert",
                                             CommandType.StoredProcedure,
                                             new SqlParameter("@Id", Id));
        }
        #endregion


        #endregion

    }

}
