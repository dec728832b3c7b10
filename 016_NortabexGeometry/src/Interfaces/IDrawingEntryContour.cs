/*
 * Pairs a contour curve with its data label; the layout manager moves labels only through
 * UpdateDataLabel, passing a location and marker.
 */
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Interfaces
{
    public interface IDrawingEntryContour
    {
        ContourCurve ContourCurve { get; }
        IDataLabel DataLabel { get; }
        void UpdateDataLabel(IPoint location, Marker marker);
    }
}
