/*
 * Plain mutable container for one project's geometry: overtravel values, a point of action, four
 * curve lists and a list of indices.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using System.Collections.Generic;

namespace Nortabex.Testing.Classes
{
    public class ProjectData
    {
        /// <summary>
        /// Defaults keep a fresh instance free of nulls: empty text, empty lists and a point at the
        /// origin.
        /// </summary>
        public string Name { get; set; } = string.Empty;
        public double OvertravelLeft { get; set; }
        public double OvertravelRight { get; set; }
        public IPoint PointOfAction { get; set; } = new Point(0, 0, 0);
        public List<int> NumericalControlIndices { get; set; } = new List<int>();
        public List<ICurve> TrackCurves { get; set; } = new List<ICurve>();
        public List<ICurve> CuttingGeometry { get; set; } = new List<ICurve>();
        public List<IContourCurve> ContourCurves { get; set; } = new List<IContourCurve>();
        public List<INumericalControlCurve> NumericalControlCurves { get; set; } = new List<INumericalControlCurve>();
    }
}
