/*
 * Gives every row an empty-string value for any column that another row has, so all rows share one
 * key set.
 */
using System.Collections.Generic;
using System.Linq;

namespace Sylabex.Teaching
{
    /// <summary>绑定数据行的集合
    /// </summary>
    public class BindList : List<BindItem>
    {
        /// <summary>补齐各行的列：任一行有的列，其余行以空字符串补上，使各行绑定一致
        /// </summary>
        public void CheckColumns()
        {
            List<object> columns = this.SelectMany(item => item.Keys.Cast<object>()).Distinct().ToList();
            foreach (BindItem item in this)
            {
                // Only missing keys are added, so existing values are kept; e.g. rows {a} and {b}
                // both end with keys a and b.
                foreach (object column in columns.Where(column => !item.Contains(column)))
                {
                    item.Add(column, "");
                }
            }
        }
    }
}
