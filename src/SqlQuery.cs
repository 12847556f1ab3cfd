/*
 * Holds one query for the data service (table, columns, sort, conditions and paging) and turns it
 * into JSON with Newtonsoft.Json. The setters fill the private fields, and ToJsonString serializes
 * the public read-only properties, so the JSON keys are RN, COL, ORD, RC_CONDS and PAGE.
 */
using Newtonsoft.Json;

namespace Sylabex.Teaching
{
    /// <summary>Sql查询封装类
    /// </summary>
    public class SqlQuery
    {
        /// <summary>构造方法
        /// </summary>
        public SqlQuery()
        {
            // PAGE is never null; until SetPager runs it holds page 0 with a row count of 0.
            this.page = new SqlPager();
            this.page.PAGENUM = 0;
            this.page.ROWCOUNT = 0;
        }

        /// <summary>表名
        /// </summary>
        private string rn;
        public string RN
        {
            get { return this.rn; }
        }

        /// <summary>返回列名
        /// </summary>
        private string col;
        public string COL
        {
            get { return this.col; }
        }

        /// <summary>数据排序
        /// </summary>
        private SqlSorts ord;
        public SqlSorts ORD
        {
            get { return this.ord; }
        }

        /// <summary>查询条件
        /// </summary>
        private SqlConds rc_conds;
        public SqlConds RC_CONDS
        {
            get { return this.rc_conds; }
        }

        /// <summary>分页条件
        /// </summary>
        private SqlPager page;
        public SqlPager PAGE
        {
            get { return this.page; }
        }

        /// <summary>设置表名
        /// </summary>
        /// <param name="tableName"></param>
        public void SetTable(string tableName)
        {
            this.rn = tableName;
        }

        /// <summary>设置字段排序，此处 排在前面的先排序
        /// </summary>
        /// <param name="sqlOrders"></param>
        public void AddOrder(SqlSorts sqlOrders)
        {
            // Each call replaces the previous sort list rather than adding to it.
            this.ord = sqlOrders;
        }

        /// <summary>设置数据查询过滤条件
        /// </summary>
        /// <param name="sqlConds"></param>
        public void AddCond(SqlConds sqlConds)
        {
            // Each call likewise replaces any conditions set before.
            this.rc_conds = sqlConds;
        }

        public void AddColumn(string colNames)
        {
            // The first call stores its argument as is, even null. Later calls append with a comma
            // and ignore empty input, so "a" then "b,c" gives "a,b,c", and duplicates are kept.
            if (string.IsNullOrEmpty(this.col))
            {
                this.col = colNames;
            }
            else
            {
                if (!string.IsNullOrEmpty(colNames))
                {
                    this.col = string.Format("{0},{1}", this.col, colNames);
                }
            }
        }

        /// <summary>设置分页
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="rowCount"></param>
        public void SetPager(int pageNum, int rowCount)
        {
            this.page.PAGENUM = pageNum;
            this.page.ROWCOUNT = rowCount;
        }

        public string ToJsonString()
        {
            // Members that were never set serialize as null under the default settings.
            string str=JsonConvert.SerializeObject(this);
            return str;
        }
    }

    /// <summary>分页类
    /// </summary>
    public class SqlPager
    {
        /// <summary>页码
        /// </summary>
        public int PAGENUM { get; set; }
        /// <summary>行数
        /// </summary>
        public int ROWCOUNT { get; set; }
    }
}
