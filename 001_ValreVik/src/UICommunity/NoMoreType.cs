/*
 * Paging state flags: HasMore is 1, NoMore is 2, and SF is 3, their bitwise OR.
 */
using ValreVik.Models;

namespace ValreVik.UICommunity
{
    public enum NoMoreType
    {
        HasMore=0x1,
        NoMore=0x2,
        SF=0x3
    }
}
