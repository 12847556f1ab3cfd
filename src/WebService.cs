/*
 * Static gateway for reading and saving table data through the remote service. Every read overload
 * builds or takes a SqlQuery and ends in RetrieveQueryData(SqlQuery, ServiceEnum), which sends the
 * query's JSON under the code "2023", deserializes a QueryData and calls CheckColumns on its page
 * content. The BindItem and BindList overloads then return the first row or the whole page
 * content. Every save overload wraps its data in an OptTableList and ends in SaveData(string,
 * OptTableList, ServiceEnum), which posts it under "2024". Overloads without a ServiceEnum use
 * ServiceEnum.NK, either directly or through defaultServiceType, and the _MC methods take their
 * own path.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sylabex.Teaching
{
    /// <summary>服务端数据调用类
    /// </summary>
    public class WebService
    {

        /// <summary>
        /// Gets a single row from a query sent with page 1 and size 0, like the other overloads
        /// that take a column list.
        /// </summary>
        public static BindItem RetrieveBindItem(string tableName, string columns, SqlConds sqlConds)
        {
            // This overload names ServiceEnum.NK directly rather than going through
            // defaultServiceType; nothing in this class assigns that field after its initializer,
            // so both give NK.
            return WebService.RetrieveBindItem(tableName, columns, sqlConds, ServiceEnum.NK);
        }
        public static BindItem RetrieveBindItem(string tableName, string columns, SqlConds sqlConds, ServiceEnum serviceType)
        {
            // Passing null sorts means no ORD is set on the query.
            QueryData queryData = WebService.RetrieveQueryData(tableName, columns, sqlConds, null, serviceType);

            // Returns null when the page content is missing or has no rows; any rows after the
            // first are ignored.
            if (queryData.PAGE_CONTENT != null && queryData.PAGE_CONTENT.Count > 0)
            {
                return queryData.PAGE_CONTENT[0];
            }
            else
                return null;
        }


        /// <summary>
        /// Builds the same query as RetrieveQueryData, but sends it under "608", always to
        /// ServiceEnum.NK, and reads the reply directly as a BindList rather than a QueryData, so
        /// CheckColumns is not called.
        /// </summary>
        public static BindList RetrieveBindList_MC(string tableName, string columns, SqlConds sqlConds, SqlSorts sqlSorts)
        {
            SqlQuery sqlQuery = new SqlQuery();

            sqlQuery.SetTable(tableName);

            // Page 1 with a row count of 0, the same paging the other unpaged overloads send.
            sqlQuery.SetPager(1, 0);

            // Null conditions, sorts or columns leave those members null in the JSON that is sent.
            if (sqlConds != null)
                sqlQuery.AddCond(sqlConds);

            if (sqlSorts != null && sqlSorts.Count > 0)
                sqlQuery.AddOrder(sqlSorts);

            // A null or empty column list leaves COL null, so the query names no columns.
            if (columns != null && columns != "")
                sqlQuery.AddColumn(columns);

            string sValue = sqlQuery.ToJsonString();

            // The function ID is empty, as it is in the main read path.
            string sResult = Common.GetWebServiceStr("", "608", sValue, ServiceEnum.NK);

            return JsonConvert.DeserializeObject<BindList>(sResult);
        }

        public static BindItem RetrieveBindItem_MC(string tableName, string columns, SqlConds sqlConds, SqlSorts sqlSorts)
        {
            BindList item = RetrieveBindList_MC(tableName, columns, sqlConds, sqlSorts);

            if (item.Count > 0) return item[0];

            else return null;
        }

        public static BindItem RetrieveBindItem(string tableName, SqlConds sqlConds)
        {
            return RetrieveBindItem(tableName, sqlConds, ServiceEnum.NK);
        }

        public static BindItem RetrieveBindItem(string tableName, SqlConds sqlConds, ServiceEnum serviceType)
        {
            // Unlike the overloads that pass page 1, this one sends page 0 with a row count of 0,
            // and no column list or sorts.
            QueryData queryData = WebService.RetrieveQueryData(tableName, null, 0, 0, sqlConds, null, serviceType);
            if (queryData.PAGE_CONTENT != null && queryData.PAGE_CONTENT.Count > 0)
            {
                return queryData.PAGE_CONTENT[0];
            }
            else
                return null;
        }

        /// <summary>
        /// Takes a query built by the caller, so its paging and columns are sent exactly as set.
        /// </summary>
        public static BindItem RetrieveBindItem(SqlQuery sqlQuery)
        {
            return RetrieveBindItem(sqlQuery, ServiceEnum.NK);
        }

        /// <summary>
        /// Applies the same first-row-or-null rule as the other single-row overloads.
        /// </summary>
        public static BindItem RetrieveBindItem(SqlQuery sqlQuery, ServiceEnum serviceType)
        {
            QueryData queryData = WebService.RetrieveQueryData(sqlQuery, serviceType);
            if (queryData.PAGE_CONTENT != null && queryData.PAGE_CONTENT.Count > 0)
            {
                return queryData.PAGE_CONTENT[0];
            }
            else
                return null;
        }

        public static BindList RetrieveBindList(string tableName)
        {
            return RetrieveBindList(tableName, WebService.defaultServiceType);
        }
        public static BindList RetrieveBindList(string tableName, ServiceEnum serviceType)
        {
            // All rows of the table: no conditions, columns or sorts are set, so those JSON
            // members are null.
            QueryData queryData = WebService.RetrieveQueryData(tableName, null, null, null, serviceType);
            // Returns the page content as deserialized, after CheckColumns has run on it.
            return queryData.PAGE_CONTENT;
        }

        public static BindList RetrieveBindList(string tableName, SqlConds sqlConds)
        {
            return RetrieveBindList(tableName, sqlConds, WebService.defaultServiceType);
        }
        public static BindList RetrieveBindList(string tableName, SqlConds sqlConds, ServiceEnum serviceType)
        {
            QueryData queryData = WebService.RetrieveQueryData(tableName, null, sqlConds, null, serviceType);
            return queryData.PAGE_CONTENT;
        }

        public static BindList RetrieveBindList(string tableName, SqlConds sqlConds, SqlSorts sqlSorts)
        {
            return RetrieveBindList(tableName, sqlConds, sqlSorts,WebService.defaultServiceType);
        }
        /// <summary>
        /// Columns stay unset here; only the conditions and sorts are applied, and only when they
        /// are given.
        /// </summary>
        public static BindList RetrieveBindList(string tableName, SqlConds sqlConds, SqlSorts sqlSorts, ServiceEnum serviceType)
        {
            QueryData queryData = WebService.RetrieveQueryData(tableName, null, sqlConds, sqlSorts, serviceType);
            return queryData.PAGE_CONTENT;
        }

        public static BindList RetrieveBindList(string tableName, string columns, SqlConds sqlConds)
        {
            return RetrieveBindList(tableName, columns, sqlConds, WebService.defaultServiceType);
        }
        public static BindList RetrieveBindList(string tableName, string columns, SqlConds sqlConds, ServiceEnum serviceType)
        {
            QueryData queryData = WebService.RetrieveQueryData(tableName, columns, sqlConds, null, serviceType);
            return queryData.PAGE_CONTENT;
        }

        public static BindList RetrieveBindList(string tableName, string columns, SqlConds sqlConds, SqlSorts sqlSorts)
        {
            return RetrieveBindList(tableName, columns, sqlConds, sqlSorts, WebService.defaultServiceType);
        }
        public static BindList RetrieveBindList(string tableName, string columns, SqlConds sqlConds, SqlSorts sqlSorts, ServiceEnum serviceType)
        {
            QueryData queryData = WebService.RetrieveQueryData(tableName, columns, sqlConds, sqlSorts, serviceType);
            return queryData.PAGE_CONTENT;
        }

        public static BindList RetrieveBindList(SqlQuery sqlQuery)
        {
            return RetrieveBindList(sqlQuery,WebService.defaultServiceType);
        }
        public static BindList RetrieveBindList(SqlQuery sqlQuery, ServiceEnum serviceType)
        {
            QueryData queryData = WebService.RetrieveQueryData(sqlQuery, serviceType);
            return queryData.PAGE_CONTENT;
        }

        /// <param name="tableName">表名</param>
        /// <param name="columns">需要显示的列</param>
        /// <param name="sqlConds">条件</param>
        /// <param name="sqlSorts">字段排序</param>
        public static QueryData RetrieveQueryData(string tableName, string columns, SqlConds sqlConds, SqlSorts sqlSorts)
        {
            return RetrieveQueryData(tableName, columns, sqlConds, sqlSorts, WebService.defaultServiceType);
        }

        public static QueryData RetrieveQueryData(string tableName, string columns, SqlConds sqlConds, SqlSorts sqlSorts,ServiceEnum serviceType)
        {
            //默认显示第1页  并且显示所有当前要搜索的条目 分页大小为0

            SqlQuery sqlQuery = new SqlQuery();

            sqlQuery.SetTable(tableName);

            sqlQuery.SetPager(1, 0);

            if (sqlConds != null)
                sqlQuery.AddCond(sqlConds);

            // Sorts are set only when the list has entries, so an empty SqlSorts sends ORD as
            // null, the same as passing null.
            if (sqlSorts != null && sqlSorts.Count > 0)
                sqlQuery.AddOrder(sqlSorts);

            if (columns != null && columns != "")
                sqlQuery.AddColumn(columns);

            QueryData queryData = WebService.RetrieveQueryData(sqlQuery,serviceType);
            return queryData;
        }

        /// <param name="tableName">表名</param>
        /// <param name="columns">需要显示的列</param>
        /// <param name="index">查询第几页</param>
        /// <param name="size">每页显示多少</param>
        /// <param name="sqlConds">条件</param>
        /// <param name="sqlSorts">字段排序</param>
        public static QueryData RetrieveQueryData(string tableName, string columns, int index, int size,
            SqlConds sqlConds, SqlSorts sqlSorts)
        {
            return RetrieveQueryData( tableName,  columns,  index,  size,
             sqlConds,  sqlSorts, WebService.defaultServiceType);
        }
        public static QueryData RetrieveQueryData(string tableName, string columns, int index, int size,
            SqlConds sqlConds, SqlSorts sqlSorts,ServiceEnum serviceType)
        {
            SqlQuery sqlQuery = new SqlQuery();

            sqlQuery.SetTable(tableName);

            // index and size go to SetPager unchanged; no range check is made here.
            sqlQuery.SetPager(index, size);

            if (sqlConds != null)
            {
                sqlQuery.AddCond(sqlConds);
            }

            if (sqlSorts != null && sqlSorts.Count > 0)
            {
                sqlQuery.AddOrder(sqlSorts);
            }

            if (columns != null && columns != "")
            {
                sqlQuery.AddColumn(columns);
            }

            QueryData queryData = WebService.RetrieveQueryData(sqlQuery, serviceType);

            return queryData;
        }

        public static QueryData RetrieveQueryData(SqlQuery sqlQuery)
        {
            return RetrieveQueryData(sqlQuery,WebService.defaultServiceType);
        }

        public static QueryData RetrieveQueryData(SqlQuery sqlQuery,ServiceEnum serviceType)
        {
            // The query is serialized as it stands, so any member the caller never set goes out as
            // null.
            string sValue = sqlQuery.ToJsonString();

            string sResult = Common.GetWebServiceStr("", "2023", sValue, serviceType);

            // The reply must deserialize to a QueryData with a non-null PAGE_CONTENT, because
            // CheckColumns is called on it without a check.
            QueryData queryData = JsonConvert.DeserializeObject<QueryData>(sResult);

            queryData.PAGE_CONTENT.CheckColumns();

            return queryData;
        }

        /// <summary>
        /// An insert is a save with the item forced to New status.
        /// </summary>
        public static ReturnTableList InsertData(string funcID, string tableName, BindItem newItem)
        {
           return InsertData(funcID,tableName,newItem,WebService.defaultServiceType);
        }

        public static ReturnTableList InsertData(string funcID, string tableName, BindItem newItem, ServiceEnum serviceType)
        {
            // Marks the caller's own item as new before saving, and the item keeps that status
            // after the call.
            newItem.Status = StatusType.New;
            return WebService.SaveData(funcID, tableName, newItem,serviceType);
        }

        /// <param name="tableName">表名</param>
        /// <param name="bindItem">绑定的数据</param>
        /// <returns>返回执行结果</returns>
        public static ReturnTableList SaveData(string funcID, string tableName, BindItem bindItem)
        {
            return SaveData(funcID, tableName, bindItem,WebService.defaultServiceType);
        }

        public static ReturnTableList SaveData(string funcID, string tableName, BindItem bindItem, ServiceEnum serviceType)
        {
            // Wraps the single item in an OptTableList for this table and hands it to the
            // list-based save.
            OptTableList optTableList = new OptTableList(tableName, bindItem);

            return WebService.SaveData(funcID, optTableList,serviceType);
        }

        /// <param name="tableName">表名</param>
        /// <param name="bindList">绑定的数据</param>
        /// <returns>返回执行结果</returns>
        public static ReturnTableList SaveData(string funcID, string tableName, BindList bindList)
        {
            return SaveData(funcID, tableName, bindList,WebService.defaultServiceType);
        }

        public static ReturnTableList SaveData(string funcID, string tableName, BindList bindList,ServiceEnum serviceType)
        {
            OptTableList optTableList = new OptTableList(tableName, bindList);

            return WebService.SaveData(funcID, optTableList,serviceType);
        }
        
        /// <param name="optTableList">保存的数据</param>
        /// <returns>返回执行结果</returns>
        public static ReturnTableList SaveData(string funcID, OptTableList optTableList)
        {
            return WebService.SaveData(funcID,optTableList,WebService.defaultServiceType);
        }

        public static ReturnTableList SaveData(string funcID, OptTableList optTableList, ServiceEnum serviceType)
        {
            // The tables go in under the key "content", and the dictionary is passed to
            // GetWebServiceStr as it is, together with the function ID.
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("content", optTableList);

            // Reads send an empty function ID, but saves pass the caller's funcID.
            string sResult = Common.GetWebServiceStr(funcID, "2024", param, serviceType);

            // The reply is returned as deserialized, with no check of its content.
            ReturnTableList returnTableList = JsonConvert.DeserializeObject<ReturnTableList>(sResult);

            return returnTableList;
        }

        /// <summary>
        /// 静态保存默认服务类型
        /// </summary>
        private static ServiceEnum defaultServiceType = ServiceEnum.NK;
    }

}
