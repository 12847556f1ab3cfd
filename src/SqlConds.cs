/*
 * Represents a tree of query conditions: RC_OPT is the relation joining the members, and RC_CONDS
 * holds SqlCond leaves and nested SqlConds groups in order. The tree is built in code through the
 * Add overloads, or rebuilt through Convert from a JSON string or an already deserialized
 * dictionary. Convert reads the same RC_OPT and RC_CONDS keys that the properties expose. The
 * field-based Add overloads fill in "and" when no relation is set yet, so a group made with the
 * default constructor and then given conditions joins them with and.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

namespace Sylabex.Teaching
{
    /// <summary>条件
    /// </summary>
    public class SqlConds
    {
        /// <summary>默认条件构造
        /// </summary>
        public SqlConds()
        {
            this.rc_opt = "";
            this.rc_conds = new List<object>();
        }

        /// <summary>一个条件构造
        /// </summary>
        /// <param name="RC_OPT">关系运算符</param>
        /// <param name="FN">字段名称</param>
        /// <param name="VAL">字段值</param>
        public SqlConds(string RC_OPT, string FN, object VAL)
        {
            this.rc_opt = RC_OPT;
            this.rc_conds = new List<object>();
            this.Add(FN, VAL);
        }

        /// <summary>一个条件构造函数
        /// </summary>
        /// <param name="RC_OPT">关系运算符</param>
        /// <param name="FN">字段名</param>
        /// <param name="VAL">字段值</param>
        public SqlConds(string RC_OPT, string FN, string LC_OPT, object VAL)
        {
            this.rc_opt = RC_OPT;
            this.rc_conds = new List<object>();
            this.Add(FN, LC_OPT, VAL);
        }

        /// <summary>构造函数
        /// </summary>
        /// <param name="jsonStr">序列化条件字符串</param>
        public SqlConds(string jsonStr)
        {
            this.rc_opt = "";
            this.rc_conds = new List<object>();
            // JavaScriptSerializer gives the dictionaries and arrays that Convert reads.
            object obj = new JavaScriptSerializer().DeserializeObject(jsonStr);
            if (obj != null)
            {
                // Convert fills this instance, so the parsed relation and members land in the
                // object being constructed.
                this.Convert(obj, this);
            }
        }

        /// <summary>构造函数 用于[转化服务端传回的条件]
        /// </summary>
        /// <param name="obj">序列化条件对象</param>
        public SqlConds(object obj)
        {
            this.rc_opt = "";
            this.rc_conds = new List<object>();
            if (obj != null)
            {
                this.Convert(obj, this);
            }
        }

        /// <summary>
        /// obj must be a Dictionary&lt;string, object&gt; of the kind JavaScriptSerializer
        /// produces. Its RC_OPT replaces the relation, and each RC_CONDS entry is appended after
        /// any members already present.
        /// </summary>
        public void Convert(object obj, SqlConds sqlConds)
        {
            if (sqlConds == null)
            {
                sqlConds = new SqlConds();
            }

            Dictionary<string, object> wCondition = obj as Dictionary<string, object>;

            if (wCondition.ContainsKey("RC_OPT"))
            {
                sqlConds.SetRcOpt(wCondition["RC_OPT"].ToString());
            }

            // A missing, null or empty RC_CONDS leaves the member list unchanged.
            if (wCondition.ContainsKey("RC_CONDS")
                && wCondition["RC_CONDS"] != null
                && !string.IsNullOrEmpty(wCondition["RC_CONDS"].ToString()))
            {
                // Non-generic, so an object[] and an ArrayList are both read.
                System.Collections.IEnumerable Collection = wCondition["RC_CONDS"] as System.Collections.IEnumerable;
                foreach (object value in Collection)
                {
                    Dictionary<string, object> rcCondition = value as Dictionary<string, object>;
                    // A leaf needs exactly three keys including FN and VAL, and its LC_OPT is read
                    // as well, so {FN:"id", LC_OPT:"=", VAL:3} becomes id = 3. An entry with four
                    // keys, such as one that also carries DATATYPE, matches neither branch and is
                    // skipped.
                    if (rcCondition.Count == 3
                        && rcCondition.ContainsKey("FN")
                        && rcCondition.ContainsKey("VAL"))
                    {
                        sqlConds.Add(rcCondition["FN"].ToString(), rcCondition["LC_OPT"].ToString(), rcCondition["VAL"]);
                    }
                    else if (rcCondition.Count == 2
                        && rcCondition.ContainsKey("RC_OPT")
                        && rcCondition.ContainsKey("RC_CONDS"))
                    {
                        // The empty group is added first and filled by the recursive call, so it
                        // keeps its place among its siblings and nesting of any depth is rebuilt.
                        SqlConds wConditions = new SqlConds();

                        sqlConds.Add(wConditions);

                        this.Convert(value, wConditions);
                    }

                }
            }
        }

        /// <summary>条件运算符
        /// </summary>
		private string rc_opt;
        /// <summary>
        /// The relation has no setter, so it changes only through SetRcOpt, the constructors,
        /// Convert or the field-based Add overloads; JSON serializers still write it because the
        /// getter is public.
        /// </summary>
        public string RC_OPT
        {
            get { return this.rc_opt; }
        }

        /// <summary>条件列表
        /// </summary>
		private List<object> rc_conds;
        public List<object> RC_CONDS
        {
            get { return this.rc_conds; }
        }

        /// <summary>条件关系 用于简化转化服务端传回的条件
        /// </summary>
        public void SetRcOpt(string RC_OPT)
        {
            this.rc_opt = RC_OPT;
        }

        /// <summary>添加条件
        /// </summary>
        public void Add(string FN, string LC_OPT, object VAL,string DATATYPE)
        {
            // Only the field-based overloads supply a default relation; Add(SqlConds) and
            // Add(SqlCond) leave the relation as it is.
            if (string.IsNullOrEmpty(this.rc_opt))
            {
                this.rc_opt = "and";
            }
            if (this.rc_conds == null)
            {
                this.rc_conds = new List<object>();
            }
            SqlCond rc_cond = new SqlCond(FN, LC_OPT, VAL, DATATYPE);
            this.rc_conds.Add(rc_cond);
        }

        public void Add(string FN, string LC_OPT, object VAL)
        {
            if (string.IsNullOrEmpty(this.rc_opt))
            {
                this.rc_opt = "and";
            }
            if (this.rc_conds == null)
            {
                this.rc_conds = new List<object>();
            }
            SqlCond rc_cond = new SqlCond(FN, LC_OPT, VAL);
            this.rc_conds.Add(rc_cond);
        }

        public void Add(string FN, object VAL)
        {
            if (string.IsNullOrEmpty(this.rc_opt))
            {
                this.rc_opt = "and";
            }
            if (this.rc_conds == null)
            {
                this.rc_conds = new List<object>();
            }
            SqlCond rc_cond = new SqlCond(FN, VAL);
            this.rc_conds.Add(rc_cond);
        }

        public void Add(SqlConds sqlConds)
        {
            // This overload expects rc_conds to exist, and every constructor creates it.
            this.rc_conds.Add(sqlConds);
        }

        public void Add(SqlCond sqlCond)
        {
            this.rc_conds.Add(sqlCond);
        }

    }
}
