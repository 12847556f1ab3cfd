/*
 * Each constructor builds a one-entry list that holds a single row or a row list under the table
 * name, with operation "save".
 */
using System.Collections.Generic;

namespace Sylabex.Teaching
{
    /// <summary>要保存的表的集合
    /// </summary>
    public class OptTableList : List<OptTable>
    {
        public OptTableList(string tableName, BindItem bindItem)
        {
            this.Add(new OptTable(tableName, "save", bindItem));
        }

        public OptTableList(string tableName, BindList bindList)
        {
            this.Add(new OptTable(tableName, "save", bindList));
        }
    }
}
