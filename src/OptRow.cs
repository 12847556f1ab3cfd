/*
 * Wraps one changed data row for a save request: OT holds the name of the row's status and RD
 * holds the row itself.
 */
using System.Web.Script.Serialization;
using System.Collections.Specialized;

namespace Sylabex.Teaching
{
    /// <summary>单行要修改数据
    /// </summary>
    public class OptRow
    {
        public OptRow(BindItem bindItem)
        {
            // A null or unchanged row leaves both fields null; for StatusType.New, OT becomes
            // "New".
            if (bindItem == null || bindItem.Status == StatusType.Normal)
            {
                return;
            }
            else
            {
                this.rd = bindItem;
                this.ot = bindItem.Status.ToString();
            }
        }

        /// <summary> 操作类型
        /// </summary>
        private string ot;
        public string OT
        {
            get { return ot; }
            set { ot = value; }
        }

        /// <summary> 数据内容
        /// </summary>
        private HybridDictionary rd;
        public HybridDictionary RD
        {
            get { return rd; }
            set { rd = value; }
        }
    }
}
