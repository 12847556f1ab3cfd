/*
 * Pins the JSON and object shapes the query helpers build for the data service: the property names
 * and order of a query, how the condition helper nests groups, parsing sorts and conditions from
 * JSON and from server objects, filling missing columns, and column lists that drop only
 * whole-name duplicates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Xunit;

namespace Sylabex.Teaching.Tests
{
    public class QueryBuildingTests
    {
        [Fact]
        public void QueryJsonCarriesTableColumnsConditionsSortsAndPager()
        {
            SqlQuery query = new SqlQuery();
            query.SetTable("Gradeclass");
            query.AddColumn("gc_id");
            query.AddColumn("gc_name");
            query.AddCond(new SqlConds("or", "gc_gradua", "<>", "1"));
            SqlSorts sorts = new SqlSorts();
            // The expected JSON below has DIR desc for this false, so the flag reads as ascending.
            sorts.Add("gc_orderno", false);
            query.AddOrder(sorts);
            query.SetPager(2, 10);

            // The string fixes the property order RN, COL, ORD, RC_CONDS, PAGE and the columns
            // joined by bare commas.
            Assert.Equal("{\"RN\":\"Gradeclass\",\"COL\":\"gc_id,gc_name\",\"ORD\":[{\"FN\":\"gc_orderno\",\"DIR\":\"desc\"}],"
                + "\"RC_CONDS\":{\"RC_OPT\":\"or\",\"RC_CONDS\":[{\"FN\":\"gc_gradua\",\"LC_OPT\":\"<>\",\"VAL\":\"1\",\"DATATYPE\":null}]},"
                + "\"PAGE\":{\"PAGENUM\":2,\"ROWCOUNT\":10}}", query.ToJsonString());
        }

        [Fact]
        public void HelperPutsGroupsBeforeConditionsAndPassesASingleGroupOn()
        {
            SqlConds group = new SqlConds("and", "a", 1);
            SqlCondHelper helper = new SqlCondHelper();
            helper.SetRcOpt("or");
            helper.Add("b", ">", 2);
            helper.AddSqlConds(group);
            // An empty SqlConds is added too; the count of 2 below shows the helper drops it.
            helper.AddSqlConds(new SqlConds());

            // The group added after the condition is expected first in RC_CONDS, and the helper's
            // RC_OPT carries over to the result.
            SqlConds conds = helper.ToSqlConds();
            Assert.Equal("or", conds.RC_OPT);
            Assert.Same(group, conds.RC_CONDS[0]);
            Assert.Equal("b", ((SqlCond)conds.RC_CONDS[1]).FN);
            Assert.Equal(2, conds.RC_CONDS.Count);

            SqlCondHelper single = new SqlCondHelper();
            single.AddSqlConds(group);
            // With one group and no conditions, the helper hands back that same object instead of
            // wrapping it.
            Assert.Same(group, single.ToSqlConds());

            SqlConds none = new SqlCondHelper().ToSqlConds();
            // An empty helper gives RC_OPT as an empty string, not null.
            Assert.Equal("", none.RC_OPT);
            Assert.Empty(none.RC_CONDS);
        }

        [Fact]
        public void SortsFromJsonKeepTheirOrder()
        {
            SqlSorts sorts = new SqlSorts();
            sorts.Add("{\"a\":\"asc\",\"b\":\"desc\"}");
            // The literal null adds no sort, and the two fields keep the order they had in the
            // JSON.
            sorts.Add("null");

            Assert.Equal(new[] { "a:asc", "b:desc" }, sorts.Select(s => s.Field + ":" + s.Direction));
        }

        [Fact]
        public void ConditionsFromJsonKeepANestedGroup()
        {
            SqlConds conds = new SqlConds("{\"RC_OPT\":\"or\",\"RC_CONDS\":[{\"FN\":\"a\",\"LC_OPT\":\"=\",\"VAL\":1},"
                + "{\"RC_OPT\":\"and\",\"RC_CONDS\":[{\"FN\":\"b\",\"LC_OPT\":\"like\",\"VAL\":\"x%\"}]}]}");

            Assert.Equal("{\"RC_OPT\":\"or\",\"RC_CONDS\":[{\"FN\":\"a\",\"LC_OPT\":\"=\",\"VAL\":1,\"DATATYPE\":null},"
                + "{\"RC_OPT\":\"and\",\"RC_CONDS\":[{\"FN\":\"b\",\"LC_OPT\":\"like\",\"VAL\":\"x%\",\"DATATYPE\":null}]}]}",
                JsonConvert.SerializeObject(conds));

            // A server object: the typed deserializer gives ArrayLists, and a group comes first.
            object server = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(
                "{\"RC_OPT\":\"or\",\"RC_CONDS\":[{\"RC_OPT\":\"and\",\"RC_CONDS\":[{\"FN\":\"b\",\"LC_OPT\":\"=\",\"VAL\":2}]}]}");
            SqlConds fromServer = new SqlConds(server);
            Assert.Equal("or", fromServer.RC_OPT);
            Assert.Equal("b", ((SqlCond)((SqlConds)fromServer.RC_CONDS[0]).RC_CONDS[0]).FN);
        }

        [Fact]
        public void CheckColumnsGivesEveryRowEachColumn()
        {
            BindList rows = new BindList { new BindItem { { "a", 1 } }, new BindItem { { "b", 2 } } };

            // Each column seen in any row is expected in every row, filled with an empty string
            // where missing, with existing values left as they were.
            rows.CheckColumns();

            Assert.Equal("", rows[0]["b"]);
            Assert.Equal("", rows[1]["a"]);
            Assert.Equal(1, rows[0]["a"]);
        }

        [Fact]
        public void AddColComparesWholeNames()
        {
            OptTable table = new OptTable("Child");
            foreach (string col in new[] { "pid,x", "id", "x", "a", "id" })
            {
                table.AddCol(col);
            }

            // "pid,x" counts as one name, so the later x is still added; the second id is dropped
            // as a duplicate.
            Assert.Equal("pid,x,id,a", table.COL);
        }
    }
}
