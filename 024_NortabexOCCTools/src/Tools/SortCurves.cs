/*
 * Sorts contour curves by passing them to the core sorting tool and wrapping the result back into
 * ContourCurve objects. Each constructor overload converts its input to IContourCurve and hands it
 * on to the last overload. That overload runs the core sort and copies each sorted curve's feed
 * and angle into a new ContourCurve. The gap and error properties read their values from the core
 * instance.
 */
using System.Collections.Generic;
using System.Linq;
using GeomAdaptor;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Interfaces;
using Nortabex.Geometry.Tools;
using Nortabex.OCCTools.Collections;
using Nortabex.Geometry.Common;
using GeometryTypeOfContour = Nortabex.Geometry.Common.TypeOfContour;

namespace Nortabex.OCCTools.Tools {
    public class SortCurves {
        private readonly List<ContourCurve> _sortedContour;
        private readonly Nortabex.Geometry.Core.Tools.SortCurves _sortCurves;


        public List<IPoint> GapPoints { get { return _sortCurves.GapPoints; } }
        public bool HasGaps { get { return _sortCurves.HasGaps; } }
        public bool SortingDoneWithoutErrors { get { return _sortCurves.SortingDoneWithoutErrors; } }

        public SortCurves(List<GeomAdaptor_Curve> curves, TypeOfContour type)
            : this(curves.ToICurve().ConvertToIContourCurve(), type) { }

        public SortCurves(List<ICurve> curves, TypeOfContour type)
            : this(curves.ConvertToIContourCurve(), type) { }

        public SortCurves(List<ContourCurve> curves, TypeOfContour type)
            : this(curves.ConvertToIContourCurves(), type) { }

        public SortCurves(List<IContourCurve> curves, TypeOfContour type)
        {
            // Any type other than Open is mapped to Closed.
            _sortCurves = new Nortabex.Geometry.Core.Tools.SortCurves(curves, type == TypeOfContour.Open ? GeometryTypeOfContour.Open : GeometryTypeOfContour.Closed);
            _sortedContour = new List<ContourCurve>();
            foreach (IContourCurve curve in _sortCurves.SortedCurves)
            {
                // The cast requires each sorted curve to be a CurveBase.
                _sortedContour.Add(new ContourCurve((CurveBase)curve, curve.Feed, curve.BAngle));
            }
        }

        public List<ContourCurve> SortedContour { get { return _sortedContour; } }

        /// <summary>
        /// Builds a new list on each read.
        /// </summary>
        public List<GeomAdaptor_Curve> SortedGeomAdaptorCurves { get {return _sortedContour.Select(cc => cc.Curve.GaCurve).ToList();} }


    }
}
