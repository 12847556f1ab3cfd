namespace Sylabex.Teaching
{
    /// <summary>数据服务，每个对应 App.config 中的一个终结点 GenericRequestWebService_{名称}
    /// </summary>
    public enum ServiceEnum
    {
        NK
    }
}
