/*
 * Tests the web service calls against seeded data: a filtered, sorted and paged query, an insert
 * read back by key, a service error reaching the caller, and the provider's class, server-address
 * and child lookups. Most tests assert exact seed values, so they depend on that data.
 */
using System;
using System.Linq;
using Xunit;

namespace Sylabex.Teaching.Tests
{
    /// <summary>Runs against the data server stand-in of stubs/, started with the seed data.</summary>
    public class WebServiceTests
    {
        [Fact]
        public void QueryCarriesConditionsSortColumnsAndPaging()
        {
            SqlConds conds = new SqlConds("and", "gc_gradua", "0");
            conds.Add("gc_orderno", ">=", 2);
            SqlSorts sorts = new SqlSorts();
            sorts.AddDesc("gc_orderno");

            QueryData page = WebService.RetrieveQueryData("Gradeclass", "gc_id,gc_name", 2, 1, conds, sorts);

            // Two rows match the conditions, and two pages at one row per page leave a single row
            // in PAGE_CONTENT.
            Assert.Equal(2, page.TOTAL_ELEMENTS);
            Assert.Equal(2, page.TOTAL_PAGES);
            BindItem row = Assert.Single(page.PAGE_CONTENT);
            Assert.Equal("1", row["gc_id"]);
            // Only the requested columns come back, so the condition column gc_gradua is absent
            // from the row.
            Assert.False(row.Contains("gc_gradua"));

            // Null columns and sorts are passed here, and the row still carries user_pwd.
            BindItem user = WebService.RetrieveBindItem_MC("SysUser", null, new SqlConds("and", "user_name", "teacher"), null);
            Assert.Equal("123456", user["user_pwd"]);
        }

        [Fact]
        public void InsertedRowIsFoundByAQuery()
        {
            BindItem child = new BindItem { { "ch_id", "301" }, { "ch_name", "赵一一" }, { "gc_id", "4" } };

            ReturnTableList saved = WebService.InsertData("", "Child", child);

            Assert.Equal("Child", saved.Single().RN);
            Assert.Equal("301", saved.Single().RDS.Single()["ch_id"]);
            // Reading the row back by its key shows that the insert was stored.
            Assert.Equal("赵一一", WebService.RetrieveBindItem("Child", new SqlConds("and", "ch_id", "301"))["ch_name"]);
        }

        [Fact]
        public void ServiceErrorReachesTheCaller()
        {
            Exception error = Assert.ThrowsAny<Exception>(() => WebService.RetrieveBindList("NoSuchTable"));
            Assert.Contains("NoSuchTable", error.Message);
        }

        [Fact]
        public void ProviderGivesTheClassesTheAttendanceServerAndAClassesChildren()
        {
            // The class ids come in the provider's order, not in numeric order.
            Assert.Equal(new[] { "2", "1", "4" }, WebServiceProvider.GetClassList().Select(c => c["gc_id"]));
            Assert.Equal("127.0.0.1", WebServiceProvider.GetAttendanceServerAddress().Single()["param_value"]);
            Assert.Equal(new[] { "王小明", "李乐乐" }, WebServiceProvider.GetChildListByClassId("1").Select(c => c["ch_name"]));
        }
    }
}
