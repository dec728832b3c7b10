/*
 * Labels eight planar regions: four quadrants and four signed axis directions.
 */
namespace Nortabex.Geometry2D.Tools.Profiling
{
    /// <summary>
    /// Members take integers zero to seven in declaration order.
    /// </summary>
    public enum QuadrantSection
    {
        FirstQuadrant,
        XPositive,
        SecondQuadrant,
        YPositive,
        ThirdQuadrant,
        XNegative,
        FourthQuadrant,
        YNegative
    }
}
