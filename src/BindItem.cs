using System.Collections.Specialized;

namespace Sylabex.Teaching
{
    /// <summary>一行绑定数据：列名到值，及其修改状态
    /// </summary>
    public class BindItem : HybridDictionary
    {
        /// <summary>修改状态，查询所得的行为 Normal
        /// </summary>
        public StatusType Status { get; set; }
    }
}
