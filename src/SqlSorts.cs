using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Sylabex.Teaching
{
    /// <summary>字段排序集合class
    /// </summary>
    public class SqlSorts : List<SqlSort>
    {
        /// <summary>添加多个排序条件
        /// </summary>
        /// <param name="jsonStr"></param>
        public void Add(string jsonStr)
        {
            // One JSON object gives one SqlSort per property, for example {"a":"asc","b":"desc"}
            // gives two. Empty or "null" input adds nothing.
            Dictionary<string, string> dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonStr);
            if (dic == null
                || dic.Count <= 0)
            {
                return;
            }

            foreach (var item in dic)
            {
                this.Add(item.Key, item.Value);
            }
        }

        /// <summary>添加排序条件
        /// </summary>
        /// <param name="field">字段名</param>
        /// <param name="direction">排序条件  asc=正序   desc=倒序</param>
        public void Add(string field, string direction)
        {
            // Each field becomes its own SqlSort, so the order of adding is the sort priority.
            SqlSort item = new SqlSort();
            item.Add(field, direction);
            base.Add(item);
        }

        /// <summary>添加倒序
        /// </summary>
        /// <param name="field"></param>
        public void AddDesc(string field)
        {
            this.Add(field, "desc");
        }
        /// <summary>添加正序
        /// </summary>
        /// <param name="field"></param>
        public void AddAsc(string field)
        {
            this.Add(field, "asc");
        }
        /// <summary>添加正序还是倒序
        /// </summary>
        /// <param name="field"></param>
        /// <param name="direction">
        /// true  正序
        /// false 倒序
        /// </param>
        public void Add(string field, bool direction)
        {
            if (direction)
            {
                this.Add(field, "asc");
            }
            else
            {
                this.Add(field, "desc");
            }

        }
        /// <summary>转换为json字符串
        /// </summary>
        public string ToJsonString()
        {
            string str=JsonConvert.SerializeObject(this);
            return str;
        }
    }

    /// <summary>字段排序类
    /// </summary>
    public class SqlSort : Dictionary<string, string>
    {

        public SqlSort()
        {

        }

        /// <summary>
        /// 添加排序条件
        /// </summary>
        /// <param name="field">字段名</param>
        /// <param name="direction">排序条件  asc=正序   desc=倒序</param>
        public SqlSort(string field, string direction)
        {
            this.Add(field, direction);
        }

        /// <summary>
        /// 添加排序条件
        /// </summary>
        /// <param name="field">字段名</param>
        /// <param name="direction">排序条件  asc=正序   desc=倒序</param>
        public void Add(string field, string direction)
        {
            // Calling Add twice on one instance throws because FN already exists, which limits it
            // to a single field.
            base.Add("FN", field);
            base.Add("DIR", direction);
        }

        /// <summary>添加排序条件  默认正序排序
        /// </summary>
        /// <param name="field"></param>
        public void Add(string field)
        {
            base.Add("FN", field);
            base.Add("DIR", "asc");
        }

        /// <summary>字段名
        /// </summary>
        public string Field
        {
            // Throws KeyNotFoundException on an instance created by the empty constructor before
            // any Add.
            get { return this["FN"]; }
        }

        /// <summary>排序方向
        /// </summary>
        public string Direction
        {
            get { return this["DIR"]; }
        }

    }
}
