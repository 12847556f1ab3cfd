/*
 * Fixed queries for the views, each returned as a BindList from the default service: the
 * Gradeclass rows filtered on gc_gradua and ordered by gc_orderno, the GlobalParam row keyed
 * "attendserviceip", and the Child rows of one class.
 */
namespace Sylabex.Teaching
{
    /// <summary>
    /// WebService封装提供类
    /// </summary>
    public static class WebServiceProvider
    {
        /// <summary>
        /// 获取班级信息
        /// </summary>
        public static BindList GetClassList()
        {
            SqlConds sqlConds = new SqlConds();

            sqlConds.Add("gc_gradua", "0");

            SqlSorts sqlSorts = new SqlSorts();

            // true selects ascending order, so the classes come back by increasing gc_orderno.
            sqlSorts.Add("gc_orderno", true);

            return WebService.RetrieveBindList("Gradeclass", sqlConds, sqlSorts);
        }

        public static BindList GetAttendanceServerAddress()
        {
            SqlConds sqlConds = new SqlConds();

            sqlConds.Add("param_key", "attendserviceip");

            // Returns the matching rows as a list; reading the address out of a row is left to the
            // caller.
            return WebService.RetrieveBindList("GlobalParam", sqlConds);
        }

        /// <summary>
        /// 获取指定班级学生信息
        /// </summary>
        /// <param name="sClassId"></param>
        public static BindList GetChildListByClassId(string sClassId)
        {
            SqlConds sqlConds = new SqlConds();

            sqlConds.Add("gc_id", sClassId);

            return WebService.RetrieveBindList("Child", sqlConds);
        }
    }
}
