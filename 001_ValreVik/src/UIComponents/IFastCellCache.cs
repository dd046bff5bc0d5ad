/*
 * Lets a cell cache be told to flush everything it holds.
 */
namespace ValreVik.UIComponents
{
    public interface IFastCellCache
    {
        void FlushAllCaches();
    }
}
