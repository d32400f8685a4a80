namespace Z.Data
{
	using System;
    using System.Data.SqlClient;
    using System.Data.Sql;
    using System.Collections.Generic;
    using System.Data;
    using Z.Core.Db;
    
    

	public static partial class Procedures
	{
        public static Z.Data.Model.RoleGroupDetail SP_RoleGroupDetail_Delete(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction,int Id)
        {
            return DbClass.ExecuteNonQuery<Model.RoleGroupDetail>(con, transaction, "SP_RoleGroupDetail_Delete",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id));
        }
        

        public static List<Z.Data.Model.SalesInvoiceDetail> SP_SalesInvoiceDetail_SelectAll()
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceDetail>("SP_SalesInvoiceDetail_SelectAll",
            CommandType.StoredProcedure,
        
         
        (SqlParameter[])null);
        }
        
        
        public static List<Z.Data.Model.SalesInvoiceDetail> SP_SalesInvoiceDetail_Select(int? Id = null,long? SalesInvoiceHeaderId = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,DateTime? ExpireDate_From = null,DateTime? ExpireDate_To = null,double? Count = null,double? Price = null,double? Discount = null,double? DiscountPercent = null,string Serial = null,double? Bonus = null,double? Total = null)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceDetail>("SP_SalesInvoiceDetail_Select",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate_From", ExpireDate_From), new SqlParameter("@ExpireDate_To", ExpireDate_To), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }

		public static List<Z.Data.Model.SalesInvoiceDetail> SP_SalesInvoiceDetail_SelectAll(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceDetail>(con, transaction, "SP_SalesInvoiceDetail_SelectAll",
            CommandType.StoredProcedure,
        
         
        (SqlParameter[])null);
        }
        
        
        public static List<Z.Data.Model.SalesInvoiceDetail> SP_SalesInvoiceDetail_Select(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction,int? Id = null,long? SalesInvoiceHeaderId = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,DateTime? ExpireDate_From = null,DateTime? ExpireDate_To = null,double? Count = null,double? Price = null,double? Discount = null,double? DiscountPercent = null,string Serial = null,double? Bonus = null,double? Total = null)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceDetail>(con, transaction, "SP_SalesInvoiceDetail_Select",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate_From", ExpireDate_From), new SqlParameter("@ExpireDate_To", ExpireDate_To), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }


        
        
        public static List<Z.Data.Model.SalesInvoiceDetail> SP_SalesInvoiceDetail_FirstOrDefault(int? Id = null,long? SalesInvoiceHeaderId = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,DateTime? ExpireDate_From = null,DateTime? ExpireDate_To = null,double? Count = null,double? Price = null,double? Discount = null,double? DiscountPercent = null,string Serial = null,double? Bonus = null,double? Total = null)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceDetail>("SP_SalesInvoiceDetail_FirstOrDefault",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate_From", ExpireDate_From), new SqlParameter("@ExpireDate_To", ExpireDate_To), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }

		public static List<Z.Data.Model.SalesInvoiceDetail> SP_SalesInvoiceDetail_FirstOrDefault(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction,int? Id = null,long? SalesInvoiceHeaderId = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,DateTime? ExpireDate_From = null,DateTime? ExpireDate_To = null,double? Count = null,double? Price = null,double? Discount = null,double? DiscountPercent = null,string Serial = null,double? Bonus = null,double? Total = null)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceDetail>(con, transaction, "SP_SalesInvoiceDetail_FirstOrDefault",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate_From", ExpireDate_From), new SqlParameter("@ExpireDate_To", ExpireDate_To), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }
        
        
        
        public static int SP_SalesInvoiceDetail_Count(int? Id = null,long? SalesInvoiceHeaderId = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,DateTime? ExpireDate_From = null,DateTime? ExpireDate_To = null,double? Count = null,double? Price = null,double? Discount = null,double? DiscountPercent = null,string Serial = null,double? Bonus = null,double? Total = null)
        {
           return (int) DbClass.ExecuteScalar("SP_SalesInvoiceDetail_Count",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate_From", ExpireDate_From), new SqlParameter("@ExpireDate_To", ExpireDate_To), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }

		public static int SP_SalesInvoiceDetail_Count(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction,int? Id = null,long? SalesInvoiceHeaderId = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,DateTime? ExpireDate_From = null,DateTime? ExpireDate_To = null,double? Count = null,double? Price = null,double? Discount = null,double? DiscountPercent = null,string Serial = null,double? Bonus = null,double? Total = null)
        {
           return (int) DbClass.ExecuteScalar(con, transaction, "SP_SalesInvoiceDetail_Count",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate_From", ExpireDate_From), new SqlParameter("@ExpireDate_To", ExpireDate_To), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }


        
        public static List<Z.Data.Model.SalesInvoiceDetail> SP_SalesInvoiceDetail_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceDetail>("SP_SalesInvoiceDetail_Select_ByID",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id));
        }

		public static List<Z.Data.Model.SalesInvoiceDetail> SP_SalesInvoiceDetail_Select_ByID(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction,int Id)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceDetail>(con, transaction, "SP_SalesInvoiceDetail_Select_ByID",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id));
        }
        
        
        public static Z.Data.Model.SalesInvoiceDetail SP_SalesInvoiceDetail_Insert(long SalesInvoiceHeaderId,long ProductId,int StoreId,int UnitId,DateTime? ExpireDate,double Count,double Price,double Discount,double DiscountPercent,string Serial,double Bonus,double Total)
        {
            return DbClass.ExecuteNonQuery<Model.SalesInvoiceDetail>("SP_SalesInvoiceDetail_Insert",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate", ExpireDate), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }

		public static Z.Data.Model.SalesInvoiceDetail SP_SalesInvoiceDetail_Insert(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction,long SalesInvoiceHeaderId,long ProductId,int StoreId,int UnitId,DateTime? ExpireDate,double Count,double Price,double Discount,double DiscountPercent,string Serial,double Bonus,double Total)
        {
            return DbClass.ExecuteNonQuery<Model.SalesInvoiceDetail>(con, transaction, "SP_SalesInvoiceDetail_Insert",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate", ExpireDate), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }
        
        public static Z.Data.Model.SalesInvoiceDetail SP_SalesInvoiceDetail_Update(int Id,long SalesInvoiceHeaderId,long ProductId,int StoreId,int UnitId,DateTime? ExpireDate,double Count,double Price,double Discount,double DiscountPercent,string Serial,double Bonus,double Total)
        {
            return DbClass.ExecuteNonQuery<Model.SalesInvoiceDetail>("SP_SalesInvoiceDetail_Update",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate", ExpireDate), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }

		public static Z.Data.Model.SalesInvoiceDetail SP_SalesInvoiceDetail_Update(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction,int Id,long SalesInvoiceHeaderId,long ProductId,int StoreId,int UnitId,DateTime? ExpireDate,double Count,double Price,double Discount,double DiscountPercent,string Serial,double Bonus,double Total)
        {
            return DbClass.ExecuteNonQuery<Model.SalesInvoiceDetail>(con, transaction, "SP_SalesInvoiceDetail_Update",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@ExpireDate", ExpireDate), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total));
        }
        
        public static Z.Data.Model.SalesInvoiceDetail SP_SalesInvoiceDetail_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Model.SalesInvoiceDetail>("SP_SalesInvoiceDetail_Delete",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id));
        }

        public static Z.Data.Model.SalesInvoiceDetail SP_SalesInvoiceDetail_Delete(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction,int Id)
        {
            return DbClass.ExecuteNonQuery<Model.SalesInvoiceDetail>(con, transaction, "SP_SalesInvoiceDetail_Delete",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id));
        }


        public static List<Z.Data.Model.SalesInvoiceHeader> SP_SalesInvoiceHeader_SelectAll()
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceHeader>("SP_SalesInvoiceHeader_SelectAll",
            CommandType.StoredProcedure,
        
         
        (SqlParameter[])null);
        }
        
        
        public static List<Z.Data.Model.SalesInvoiceHeader> SP_SalesInvoiceHeader_Select(long? Id = null,int? CompanyId = null,int? BranchId = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceHeader>("SP_SalesInvoiceHeader_Select",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }

		public static List<Z.Data.Model.SalesInvoiceHeader> SP_SalesInvoiceHeader_SelectAll(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceHeader>(con, transaction, "SP_SalesInvoiceHeader_SelectAll",
            CommandType.StoredProcedure,
        
         
        (SqlParameter[])null);
        }
        
        
        public static List<Z.Data.Model.SalesInvoiceHeader> SP_SalesInvoiceHeader_Select(System.Data.SqlClient.SqlConnection con, SqlTransaction transaction,long? Id = null,int? CompanyId = null,int? BranchId = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceHeader>(con, transaction, "SP_SalesInvoiceHeader_Select",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }


        
        
        public static List<Z.Data.Model.SalesInvoiceHeader> SP_SalesInvoiceHeader_FirstOrDefault(long? Id = null,int? CompanyId = null,int? BranchId = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null)
        {
            return DbClass.ExecuteQuery<Model.SalesInvoiceHeader>("SP_SalesInvoiceHeader_FirstOrDefault",
            CommandType.StoredProcedure,
            
            
            
            new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }
	}
}
