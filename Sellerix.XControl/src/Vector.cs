/*
 * Compass directions naming the edges and corners a resize handle serves.
 */
namespace Sellerix.XControl
{
    internal enum Vector 
    {
        NW,
        NE,
        SW,
        SE,
        S,
        N,
        W,
        E
    }
}
