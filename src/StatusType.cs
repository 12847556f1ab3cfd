/*
 * Two row states; Normal, as the first member, is a new BindItem's default Status.
 */
namespace Sylabex.Teaching
{
    /// <summary>行的修改状态
    /// </summary>
    public enum StatusType
    {
        Normal,
        New
    }
}
