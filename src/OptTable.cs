/*
 * Describes the changes to one table for a save request: the table name in RN, one operation
 * string in OP, an optional comma-separated column list in COL, and the changed rows in RDS. Rows
 * enter through AddBindItem, either directly or through the constructors and AddBindList, and
 * those callers pass only items whose Status is not Normal. OptRowList is a plain list of those
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sylabex.Teaching
{
    /// <summary>
    /// 单个修改表和内容
    /// </summary>
    public class OptTable
    {
        /// <summary>构造函数
        /// </summary>
        /// <param name="rn">表名</param>
        /// <param name="op">操作类型</param>
        /// <param name="bindItem">内容</param>
        public OptTable(string rn, string op, BindItem bindItem)
        {
            this.rn = rn;
            // bindItem must not be null, because its Status is read here without a check.
            if (bindItem.Status != StatusType.Normal)
            {
                this.AddBindItem(op, bindItem);
            }
        }

        public OptTable(string rn, string op, BindList bindList)
        {
            this.rn = rn;
            this.AddBindList(op, bindList);
        }

        public void AddBindList(string op, BindList bindList)
        {
            if (bindList != null)
            {
                foreach (BindItem item in bindList)
                {
                    if (item.Status != StatusType.Normal)
                    {
                        this.AddBindItem(op, item);
                    }
                }
            }
        }

        public void AddBindItem(string op, BindItem bindItem)
        {
            // Recreates the list if RDS was set to null after construction.
            if (this.rds == null)
            {
                this.rds = new OptRowList();
            }
            // OP is overwritten by every added row, so the table keeps the operation of the last
            // row added.
            this.op = op;
            // AddBindItem does not filter by status itself; a Normal item passed here yields a row
            // whose fields are both null.
            OptRow row = new OptRow(bindItem);
            this.rds.Add(row);
        }

        /// <summary>
        /// Builds a comma-separated column list and skips a name that is present already. For
        /// example, "a" then "b" then "a" gives "a,b".
        /// </summary>
        public void AddCol(string col)
        {
            if (string.IsNullOrEmpty(this.col))
            {
                this.col = col;
            }
            else
            {
                // Whole names are compared, so "id" after "pid,x" is added.
                if (!this.col.Split(',').Contains(col))
                {

                    this.col = string.Format("{0},{1}", this.col, col);
                }
            }
        }

        public OptTable(string rn)
        {
            this.rn = rn;
        }

        /// <summary>表名
        /// </summary>
        private string rn;
        public string RN
        {
            get { return rn; }
            set { rn = value; }
        }

        /// <summary>操作类型
        /// </summary>
        private string op;
        public string OP
        {
            get { return op; }
            set { op = value; }
        }

        /// <summary>要修改的列名
        /// </summary>
        private string col;
        public string COL
        {
            get { return col; }
            set { col = value; }
        }

        /// <summary>行对象的集合
        /// </summary>
        private OptRowList rds = new OptRowList();
        public OptRowList RDS
        {
            get { return rds; }
            set { rds = value; }
        }
    }
    
    public class OptRowList : List<OptRow>
    {
        public OptRowList() : base()
        {
        }

    }
    
}
