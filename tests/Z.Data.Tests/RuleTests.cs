using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using Z.Core.Db;
using Z.Data.Model;
using static Z.Data.Tests.Given;

namespace Z.Data.Tests
{
    /// <summary>
    /// The rules the record-keeping jobs rest on: DbClass's row mapping and the generated
    /// procedures' edge cases as the repositories see them; and two harmless caller mistakes.
    /// </summary>
    public class RuleTests
    {
        public RuleTests()
        {
            var s = StandIns.SqlServer;
        }

        /// <summary>A sales invoice line read in another shape than its model's.</summary>
        sealed class LineShape
        {
            public long ID { get; set; }
            public string serial { get; set; }
            public DateTime ExpireDate { get; set; }
            public double? Bonus { get; set; }
        }

        [Fact]
        public void DbClass_maps_each_column_to_the_property_of_its_name()
        {
            var line = SalesInvoiceDetailRepository.Insert(new SalesInvoiceDetail { SalesInvoiceHeaderId = 1, ProductId = 5, StoreId = 1, UnitId = 1, Serial = "SN-77", Bonus = 2 });

            var row = DbClass.ExecuteQuery<LineShape>("SP_SalesInvoiceDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", line.Id)).Single();

            // Id is an int column, Serial matches in another case, ExpireDate is NULL, and
            // ProductId, StoreId, ... have no property here.
            Assert.Equal(line.Id, row.ID);
            Assert.Equal("SN-77", row.serial);
            Assert.Equal(default(DateTime), row.ExpireDate);
            Assert.Equal(2, row.Bonus);
        }

        [Fact]
        public void Generated_procedures_edge_cases_as_the_repositories_see_them()
        {
            string tag = Tag();
            var active = UserRepository.Insert(new User { UserName = tag + "a", IsActive = true, EnterDate = Day });
            var inactive = UserRepository.Insert(new User { UserName = tag + "b", IsActive = false, EnterDate = Day.AddDays(7) });

            Assert.Equal(2, UserRepository.Count(new sUser { UserName = tag }));   // IsActive not set: no filter
            Assert.Equal(2, UserRepository.Search(new sUser { UserName = tag, EnterDate_From = Day, EnterDate_To = Day.AddDays(7) }).Count);
            Assert.Equal(active.Id, UserRepository.Search(new sUser { UserName = tag, EnterDate_To = Day.AddDays(6) }).Single().Id);

            Assert.Null(UserRepository.Update(new User { Id = int.MaxValue, UserName = tag + "c", EnterDate = Day }));
            Assert.True(UserRepository.Delete(inactive.Id));
            Assert.Equal(new[] { active.Id }, UserRepository.Search(new sUser { UserName = tag }).Select(x => x.Id));
        }

        [Fact]
        public void An_unknown_id_gives_null()
        {
            Assert.Null(CustomerRepository.GetById(int.MaxValue));
        }

        [Fact]
        public void An_empty_filter_gives_every_row()
        {
            string tag = Tag();
            UnitRepository.InsertRange(new[] { new Unit { Name = tag + " kg" }, new Unit { Name = tag + " g" } }.ToList());

            Assert.Equal(UnitRepository.GetAll().Select(x => x.Id), UnitRepository.Search(new sUnit()).Select(x => x.Id));
        }
    }
}
