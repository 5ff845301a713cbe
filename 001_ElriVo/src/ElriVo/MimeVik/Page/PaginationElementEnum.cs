/*
 * Values run from 0 to 4: First, Prev, Next, Last, then PageSize.
 */
namespace ElriVo.MimeVik.Page
{
    /// <summary>
    /// 分页控件要显示的分页标记元素
    /// </summary>
    public enum PaginationElementEnum
    {
        First = 0,
        Prev = 1,
        Next = 2,
        Last=3,
        PageSize=4
    }
}
