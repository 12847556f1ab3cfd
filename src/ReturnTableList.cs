using System.Collections.Generic;

namespace Sylabex.Teaching
{
    /// <summary>保存结果：每个保存的表一项
    /// </summary>
    public class ReturnTableList : List<ReturnTable>
    {
    }

    /// <summary>一个表的保存结果
    /// </summary>
    public class ReturnTable
    {
        /// <summary>表名
        /// </summary>
        public string RN { get; set; }

        /// <summary>保存后的行
        /// </summary>
        public BindList RDS { get; set; }
    }
}
