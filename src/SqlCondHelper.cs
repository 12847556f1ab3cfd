/*
 * Collects single conditions and nested condition groups, then merges them into one SqlConds whose
 * members are joined by the relation set with SetRcOpt, which is "and" by default. Callers add
 * items through the Add overloads, AddSqlCond and AddSqlConds, then call ToSqlConds to get the
 * result.
 */
using System.Collections.Generic;

namespace Sylabex.Teaching
{
    /// <summary>sql条件创建帮助类
    /// </summary>
    public class SqlCondHelper
    {
        /// <summary>条件关系
        /// </summary>
        private string rc_opt="and";

        /// <summary>条件关系设置
        /// </summary>
        public void SetRcOpt(string RC_OPT)
        {
            this.rc_opt=RC_OPT;
        }

        /// <summary>条件列表
        /// </summary>
        private List<SqlConds> SqlCondsList=new List<SqlConds>();

        /// <summary>条件列表
        /// </summary>
        private List<SqlCond> SqlCondList= new List<SqlCond>();

        /// <summary >添加查询子条件列表
        /// </summary>
        public void AddSqlConds(SqlConds sqlConds)
        {
            // A null group, or one without a relation or a condition list, is dropped without any
            // error.
            if (sqlConds != null
                && !string.IsNullOrEmpty(sqlConds.RC_OPT)
                && sqlConds.RC_CONDS != null)
            {
                this.SqlCondsList.Add(sqlConds);
            }
        }

        /// <summary>添加查询条件
        /// </summary>
        public void AddSqlCond(SqlCond SqlCond)
        {
            if(SqlCond!=null)
            {
                this.SqlCondList.Add(SqlCond);
            }
        }

        /// <summary>添加条件 等于
        /// </summary>
        public void Add(string FN,object VAL)
        {
            // Equality is the default operator, so Add("age", 5) stores age = 5.
            this.Add(FN,"=",VAL);
        }

        /// <summary>添加条件
        /// </summary>
        public void Add(string FN, string LC_OPT, object VAL)
        {
            SqlCond SqlCond = new SqlCond(FN, LC_OPT, VAL);
            this.SqlCondList.Add(SqlCond);
        }

        /// <summary>添加条件 指定数据类型
        /// </summary>
        public void Add(string FN,string LC_OPT, object VAL,string DATATYPE)
        {
            SqlCond SqlCond = new SqlCond(FN, LC_OPT, VAL, DATATYPE);
            this.SqlCondList.Add(SqlCond);
        }

        /// <summary>转化为sqlconds
        /// </summary>
        public SqlConds ToSqlConds()
        {
            // 如只有一个子组合 则直接返回此子组合 不需要再创建实例
            if (SqlCondList.Count <= 0 &&
                SqlCondsList.Count == 1)
            {
                // The stored group itself is returned, not a copy, so later changes to it show in
                // the result.
                return SqlCondsList[0];

            }

            if (SqlCondList.Count <= 0 && 
                    SqlCondsList.Count <= 0)
            {
                // With nothing added, the result has an empty relation and an empty member list.
                return new SqlConds();
            }

            SqlConds sqlConds = new SqlConds();
            sqlConds.SetRcOpt(this.rc_opt);

            // 添加子查询条件
            foreach (SqlConds SqlConds in this.SqlCondsList)
            {
                // Groups are added before single conditions whatever order the calls came in: a
                // helper given a = 1 and then group G yields RC_CONDS [G, a = 1] joined by rc_opt.
                sqlConds.Add(SqlConds);
            }

            // 添加语句查询条件
            foreach (SqlCond SqlCond in this.SqlCondList)
            {
                sqlConds.Add(SqlCond);                
            }


            return sqlConds;
        }
    }
}
