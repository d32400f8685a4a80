/*
 * Wraps stored procedures for the Reward, Role, RoleGroup and RoleGroupDetail tables as static
 * methods. Each method builds named SqlParameters and passes them with the procedure name to
 * DbClass. Reads go through DbClass.ExecuteQuery and come back as typed lists, counts go through
 * DbClass.ExecuteScalar and are unboxed to int, and writes go through DbClass.ExecuteNonQuery.
 * Most operations come in pairs: one overload takes only the values, and the other also takes a
 * SqlConnection and SqlTransaction and forwards them unchanged to DbClass so several calls can
 * share one transaction. The methods keep no state and enforce no call order of their own.
 */
using Z.Data.Model;
using Z.Core.Db;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Z.Data
{
    public static partial class Procedures
    {

        /// <summary>
        /// Sends every column of the reward, not only the changed ones, so a caller must pass the
        /// current values for any field it means to keep. A null Number, Name or Description is
        /// sent as a parameter with a null value. SqlParameter infers SqlDbType.Float for the
        /// doubles CycleDuration and Amount, and Bit for IsActive.
        /// </summary>
        public static Reward SP_Reward_Update(SqlConnection con, SqlTransaction transaction,int Id , string Number, string Name, int CycleId, double CycleDuration, double Amount, string Description, bool IsActive)
        {
            // Parameter names must match the procedure's own parameter names. With
            // CommandType.StoredProcedure, SqlClient binds parameters by name, so the order they
            // are listed in here has no effect.
            return DbClass.ExecuteNonQuery<Reward>(con, transaction, "SP_Reward_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }
        public static Reward SP_Reward_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Reward>("SP_Reward_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Same delete as the overload above, but run on the caller's connection and transaction,
        /// so the call can be grouped with other writes made on that transaction.
        /// </summary>
        public static Reward SP_Reward_Delete(SqlConnection con, SqlTransaction transaction,int Id)
        {
            return DbClass.ExecuteNonQuery<Reward>(con, transaction, "SP_Reward_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Passes null where the filtering calls pass parameters. How the command is built from
        /// that null is decided inside DbClass.ExecuteQuery.
        /// </summary>
        public static List<Role> SP_Role_SelectAll()
        {
            return DbClass.ExecuteQuery<Role>("SP_Role_SelectAll", CommandType.StoredProcedure, null);
        }
        public static List<Role> SP_Role_Select(int? Id = null, string Name = null, string DescriptionEn = null, string DescriptionAr = null, string Datatype = null)
        {
            return DbClass.ExecuteQuery<Role>("SP_Role_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        public static List<Role> SP_Role_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Role>(con, transaction, "SP_Role_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// con and transaction come first and have no defaults, so the optional filters can only
        /// follow them. Named arguments let a caller set a later filter, such as Datatype, without
        /// supplying the earlier ones.
        /// </summary>
        public static List<Role> SP_Role_Select(SqlConnection con, SqlTransaction transaction,int? Id = null, string Name = null, string DescriptionEn = null, string DescriptionAr = null, string Datatype = null)
        {
            return DbClass.ExecuteQuery<Role>(con, transaction, "SP_Role_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        /// <summary>
        /// Despite the name, the return type is the whole List&lt;Role&gt; produced by
        /// ExecuteQuery, not a single Role. Taking one element, and dealing with a list that has no
        /// rows, is left to the code that receives it.
        /// </summary>
        public static List<Role> SP_Role_FirstOrDefault(int? Id = null, string Name = null, string DescriptionEn = null, string DescriptionAr = null, string Datatype = null)
        {
            return DbClass.ExecuteQuery<Role>("SP_Role_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        public static List<Role> SP_Role_FirstOrDefault(SqlConnection con, SqlTransaction transaction,int? Id = null, string Name = null, string DescriptionEn = null, string DescriptionAr = null, string Datatype = null)
        {
            return DbClass.ExecuteQuery<Role>(con, transaction, "SP_Role_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        /// <summary>
        /// The (int) cast unboxes the scalar, so it succeeds only when DbClass returns a boxed int.
        /// A null result throws NullReferenceException. A boxed long or decimal throws
        /// InvalidCastException, even when its value would fit in an int.
        /// </summary>
        public static int SP_Role_Count(int? Id = null, string Name = null, string DescriptionEn = null, string DescriptionAr = null, string Datatype = null)
        {
            return (int)DbClass.ExecuteScalar("SP_Role_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        /// <summary>
        /// Takes the same five optional filters as SP_Role_Select and sends all of them. The same
        /// unboxing rule applies: the scalar must come back as a boxed int.
        /// </summary>
        public static int SP_Role_Count(SqlConnection con, SqlTransaction transaction,int? Id = null, string Name = null, string DescriptionEn = null, string DescriptionAr = null, string Datatype = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Role_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        /// <summary>
        /// Id is a plain int rather than int?, so an id value is always sent. The result is still a
        /// List&lt;Role&gt; rather than one Role.
        /// </summary>
        public static List<Role> SP_Role_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<Role>("SP_Role_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        public static List<Role> SP_Role_Select_ByID(SqlConnection con, SqlTransaction transaction,int Id)
        {
            return DbClass.ExecuteQuery<Role>(con, transaction, "SP_Role_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        public static Role SP_Role_Insert(string Name, string DescriptionEn, string DescriptionAr, string Datatype)
        {
            return DbClass.ExecuteNonQuery<Role>("SP_Role_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        public static Role SP_Role_Insert(SqlConnection con, SqlTransaction transaction,string Name, string DescriptionEn, string DescriptionAr, string Datatype)
        {
            return DbClass.ExecuteNonQuery<Role>(con, transaction, "SP_Role_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        /// <summary>
        /// Sends the full row by Id, including all four text columns. Passing null for one of them
        /// sends a null value for it rather than leaving that column out.
        /// </summary>
        public static Role SP_Role_Update(int Id, string Name, string DescriptionEn, string DescriptionAr, string Datatype)
        {
            return DbClass.ExecuteNonQuery<Role>("SP_Role_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        public static Role SP_Role_Update(SqlConnection con, SqlTransaction transaction,int Id, string Name, string DescriptionEn, string DescriptionAr, string Datatype)
        {
            return DbClass.ExecuteNonQuery<Role>(con, transaction, "SP_Role_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@DescriptionEn", DescriptionEn), new SqlParameter("@DescriptionAr", DescriptionAr), new SqlParameter("@Datatype", Datatype));
        }
        /// <summary>
        /// Deletes by Id alone. The returned Role is whatever ExecuteNonQuery&lt;Role&gt; builds
        /// for this call.
        /// </summary>
        public static Role SP_Role_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Role>("SP_Role_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        public static Role SP_Role_Delete(SqlConnection con, SqlTransaction transaction,int Id)
        {
            return DbClass.ExecuteNonQuery<Role>(con, transaction, "SP_Role_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        public static List<RoleGroup> SP_RoleGroup_SelectAll()
        {
            return DbClass.ExecuteQuery<RoleGroup>("SP_RoleGroup_SelectAll", CommandType.StoredProcedure, null);
        }
        public static List<RoleGroup> SP_RoleGroup_Select(int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<RoleGroup>("SP_RoleGroup_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }
        public static List<RoleGroup> SP_RoleGroup_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<RoleGroup>(con, transaction, "SP_RoleGroup_SelectAll", CommandType.StoredProcedure, null);
        }
        public static List<RoleGroup> SP_RoleGroup_Select(SqlConnection con, SqlTransaction transaction,int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<RoleGroup>(con, transaction, "SP_RoleGroup_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }
        /// <summary>
        /// Returns the full List&lt;RoleGroup&gt; from ExecuteQuery, like SP_Role_FirstOrDefault,
        /// so picking a single group is done by the caller.
        /// </summary>
        public static List<RoleGroup> SP_RoleGroup_FirstOrDefault(int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<RoleGroup>("SP_RoleGroup_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }
        public static List<RoleGroup> SP_RoleGroup_FirstOrDefault(SqlConnection con, SqlTransaction transaction,int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<RoleGroup>(con, transaction, "SP_RoleGroup_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }
        /// <summary>
        /// The unboxing cast requires a boxed int from ExecuteScalar. A null scalar throws
        /// NullReferenceException, and any other numeric type throws InvalidCastException.
        /// </summary>
        public static int SP_RoleGroup_Count(int? Id = null, string Name = null)
        {
            return (int)DbClass.ExecuteScalar("SP_RoleGroup_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }
        public static int SP_RoleGroup_Count(SqlConnection con, SqlTransaction transaction,int? Id = null, string Name = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_RoleGroup_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }
        /// <summary>
        /// The int Id is always sent. The result is a list even though it is looked up by one id.
        /// </summary>
        public static List<RoleGroup> SP_RoleGroup_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<RoleGroup>("SP_RoleGroup_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        public static List<RoleGroup> SP_RoleGroup_Select_ByID(SqlConnection con, SqlTransaction transaction,int Id)
        {
            return DbClass.ExecuteQuery<RoleGroup>(con, transaction, "SP_RoleGroup_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        public static RoleGroup SP_RoleGroup_Insert(string Name)
        {
            return DbClass.ExecuteNonQuery<RoleGroup>("SP_RoleGroup_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name));
        }
        public static RoleGroup SP_RoleGroup_Insert(SqlConnection con, SqlTransaction transaction,string Name)
        {
            return DbClass.ExecuteNonQuery<RoleGroup>(con, transaction, "SP_RoleGroup_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name));
        }
        /// <summary>
        /// Overwrites Name for the group with this Id. A null Name is sent as a null value.
        /// </summary>
        public static RoleGroup SP_RoleGroup_Update(int Id, string Name)
        {
            return DbClass.ExecuteNonQuery<RoleGroup>("SP_RoleGroup_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }
        public static RoleGroup SP_RoleGroup_Update(SqlConnection con, SqlTransaction transaction,int Id, string Name)
        {
            return DbClass.ExecuteNonQuery<RoleGroup>(con, transaction, "SP_RoleGroup_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }
        /// <summary>
        /// Deletes by Id. Whether rows that reference this group block or follow the delete is
        /// decided by the database, not by this method.
        /// </summary>
        public static RoleGroup SP_RoleGroup_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<RoleGroup>("SP_RoleGroup_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        public static RoleGroup SP_RoleGroup_Delete(SqlConnection con, SqlTransaction transaction,int Id)
        {
            return DbClass.ExecuteNonQuery<RoleGroup>(con, transaction, "SP_RoleGroup_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// RoleGroupDetail rows carry a RoleGroupId and a RoleId next to their own Id and a string
        /// Value, so filter calls can narrow results by group, by role, or by both.
        /// </summary>
        public static List<RoleGroupDetail> SP_RoleGroupDetail_SelectAll()
        {
            return DbClass.ExecuteQuery<RoleGroupDetail>("SP_RoleGroupDetail_SelectAll", CommandType.StoredProcedure, null);
        }
        public static List<RoleGroupDetail> SP_RoleGroupDetail_Select(int? Id = null, int? RoleGroupId = null, int? RoleId = null, string Value = null)
        {
            return DbClass.ExecuteQuery<RoleGroupDetail>("SP_RoleGroupDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        public static List<RoleGroupDetail> SP_RoleGroupDetail_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<RoleGroupDetail>(con, transaction, "SP_RoleGroupDetail_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Same four filters as the overload above, run on the caller's connection and transaction.
        /// </summary>
        public static List<RoleGroupDetail> SP_RoleGroupDetail_Select(SqlConnection con, SqlTransaction transaction,int? Id = null, int? RoleGroupId = null, int? RoleId = null, string Value = null)
        {
            return DbClass.ExecuteQuery<RoleGroupDetail>(con, transaction, "SP_RoleGroupDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        /// <summary>
        /// Returns a List&lt;RoleGroupDetail&gt; rather than one detail, so the caller takes the
        /// element it needs.
        /// </summary>
        public static List<RoleGroupDetail> SP_RoleGroupDetail_FirstOrDefault(int? Id = null, int? RoleGroupId = null, int? RoleId = null, string Value = null)
        {
            return DbClass.ExecuteQuery<RoleGroupDetail>("SP_RoleGroupDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        public static List<RoleGroupDetail> SP_RoleGroupDetail_FirstOrDefault(SqlConnection con, SqlTransaction transaction,int? Id = null, int? RoleGroupId = null, int? RoleId = null, string Value = null)
        {
            return DbClass.ExecuteQuery<RoleGroupDetail>(con, transaction, "SP_RoleGroupDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        public static int SP_RoleGroupDetail_Count(int? Id = null, int? RoleGroupId = null, int? RoleId = null, string Value = null)
        {
            return (int)DbClass.ExecuteScalar("SP_RoleGroupDetail_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        public static int SP_RoleGroupDetail_Count(SqlConnection con, SqlTransaction transaction,int? Id = null, int? RoleGroupId = null, int? RoleId = null, string Value = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_RoleGroupDetail_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        /// <summary>
        /// The int Id is always sent, and the matches come back as a list.
        /// </summary>
        public static List<RoleGroupDetail> SP_RoleGroupDetail_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<RoleGroupDetail>("SP_RoleGroupDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        public static List<RoleGroupDetail> SP_RoleGroupDetail_Select_ByID(SqlConnection con, SqlTransaction transaction,int Id)
        {
            return DbClass.ExecuteQuery<RoleGroupDetail>(con, transaction, "SP_RoleGroupDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        public static RoleGroupDetail SP_RoleGroupDetail_Insert(int RoleGroupId, int RoleId, string Value)
        {
            return DbClass.ExecuteNonQuery<RoleGroupDetail>("SP_RoleGroupDetail_Insert", CommandType.StoredProcedure, new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        public static RoleGroupDetail SP_RoleGroupDetail_Insert(SqlConnection con, SqlTransaction transaction,int RoleGroupId, int RoleId, string Value)
        {
            return DbClass.ExecuteNonQuery<RoleGroupDetail>(con, transaction, "SP_RoleGroupDetail_Insert", CommandType.StoredProcedure, new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        /// <summary>
        /// Replaces all three columns of the detail with this Id. Moving a detail to another group
        /// or role is done by passing new RoleGroupId or RoleId values here.
        /// </summary>
        public static RoleGroupDetail SP_RoleGroupDetail_Update(int Id, int RoleGroupId, int RoleId, string Value)
        {
            return DbClass.ExecuteNonQuery<RoleGroupDetail>("SP_RoleGroupDetail_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        public static RoleGroupDetail SP_RoleGroupDetail_Update(SqlConnection con, SqlTransaction transaction,int Id, int RoleGroupId, int RoleId, string Value)
        {
            return DbClass.ExecuteNonQuery<RoleGroupDetail>(con, transaction, "SP_RoleGroupDetail_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@RoleGroupId", RoleGroupId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
        }
        /// <summary>
        /// Takes no connection or transaction, so a delete made through this method cannot be
        /// joined to a caller's SqlTransaction.
        /// </summary>
        public static RoleGroupDetail SP_RoleGroupDetail_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<RoleGroupDetail>("SP_RoleGroupDetail_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
    }
}
