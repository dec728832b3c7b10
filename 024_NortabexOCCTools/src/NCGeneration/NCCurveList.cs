using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.TorveNo;
using Nortabex.OCCTools.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.OCCTools.NCGeneration
{
    /// <summary>
    /// Ordered list of NC path segments; the list order is the machining order, so Reverse, Insert
    /// and ChangeDirection all change the generated program.
    /// </summary>
    public class NCCurveList : IEnumerable
    {
        public CalculationSettings Settings { get; set; }

        private List<NCCurve> _NCCurveList = new List<NCCurve>();

        public NCCurveList()
        {
            Settings = new CalculationSettings();
        }
        public NCCurveList(List<GeomAdaptor.GeomAdaptor_Curve> curves, int feed, bool needsToolRadiusCorrection)
        {
            Settings = new CalculationSettings();
            // Settings must be set before this call because the B-spline split reads its segment
            // height and angle limits; the int feed is widened to double.
            MakeNCCurveList(curves, feed, needsToolRadiusCorrection);
        }

        /// <summary>
        /// Gets the <see cref="NCCurve"/> at the specified index.
        /// </summary>
        /// <value>
        /// The <see cref="NCCurve"/>.
        /// </value>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        public NCCurve this[int index] => _NCCurveList[index];

        /// <summary>
        /// Adds the individual nC curve.
        /// </summary>
        /// <param name="ncCurve">The nC curve.</param>
        public void Add(NCCurve ncCurve)
        {
            _NCCurveList.Add(ncCurve);
        }
        /// <summary>
        /// Adds the individual curves.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="needsToolRadiusCompensation">if set to <c>true</c> [needs tool radius compensation].</param>
        public void AddRange(List<Geometry.Classes.ContourCurve> curves, bool needsToolRadiusCompensation)
        {
            var temp = new List<NCCurve>();
            foreach (var curve in curves)
            {
                temp.Add(new NCCurve(curve, needsToolRadiusCompensation, NCCurveType.Normal));
            }
            AddRange(temp);
        }
        /// <summary>
        /// Adds the individual curves.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="feed">The feed.</param>
        /// <param name="needsToolRadiusCompensation">if set to <c>true</c> [needs tool radius compensation].</param>
        /// <param name="type">The type.</param>
        public void AddRange(List<GeomAdaptor.GeomAdaptor_Curve> curves, double feed, bool needsToolRadiusCompensation, NCCurveType type)
        {
            var temp = new List<NCCurve>();
            foreach (var curve in curves)
            {
                temp.Add(new NCCurve(curve, feed, needsToolRadiusCompensation, type));
            }
            AddRange(temp);
        }
        /// <summary>
        /// Adds an <see cref="NCCurveList"/>.
        /// </summary>
        /// <param name="ncCurves">The list.</param>
        public void AddRange(List<NCCurve> ncCurves)
        {
            _NCCurveList.AddRange(ncCurves);
        }
        /// <summary>
        /// Adds an <see cref="NCCurveList"/>.
        /// </summary>
        /// <param name="ncCurveList">The nc curve list.</param>
        public void Add(NCCurveList ncCurveList)
        {
            // Adds the same NCCurve instances, so both lists then share them and ChangeDirection
            // on one also reverses the curves seen by the other.
            foreach (NCCurve curve in ncCurveList)
            {
                _NCCurveList.Add(curve);
            }
        }

        /// <summary>
        /// Inserts the individual an <see cref="NCCurve"/> into the <see cref="NCCurveList"/> at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="ncCurve">The nc curve.</param>
        public void Insert(int index, NCCurve ncCurve)
        {
            _NCCurveList.Insert(index, ncCurve);
        }
        /// <summary>
        /// Inserts the individual <see cref="NCCurveList"/> at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="curves">The curves.</param>
        /// <param name="feed">The feed.</param>
        /// <param name="needsToolRadiusCompensation">if set to <c>true</c> [needs tool radius compensation].</param>
        public void InsertRange(int index, List<GeomAdaptor.GeomAdaptor_Curve> curves, double feed, bool needsToolRadiusCompensation)
        {
            var temp = new List<NCCurve>();
            foreach (var curve in curves)
            {
                temp.Add(new NCCurve(curve, feed, needsToolRadiusCompensation, NCCurveType.Normal));
            }
            InsertRange(index, temp);
        }
        /// <summary>
        /// Inserts the individual <see cref="NCCurveList"/> at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="ncCurves">The nc curves.</param>
        public void InsertRange(int index, List<NCCurve> ncCurves)
        {
            _NCCurveList.InsertRange(index, ncCurves);
        }

        /// <summary>
        /// Removes the specified nC curve.
        /// </summary>
        /// <param name="ncCurve">The nC curve.</param>
        public void Remove(NCCurve ncCurve)
        {
            _NCCurveList.Remove(ncCurve);
        }

        /// <summary>
        /// Removes the individual nC curve at the specified location.
        /// </summary>
        /// <param name="index">The index.</param>
        public void RemoveAt(int index)
        {
            _NCCurveList.RemoveAt(index);
        }


        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int Count => _NCCurveList.Count;

        /// <summary>
        /// Reverses the model. (so that the las calculated will be the first)
        /// </summary>
        public void Reverse()
        {
            // Only reverses the order; unlike ChangeDirection, each curve keeps its own direction.
            _NCCurveList.Reverse();
        }

        /// <summary>
        /// Counts the type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>the count of a specific type</returns>
        public int CountTypes(NCCurveType type)
        {
            // HasFlag matches any segment whose type contains all bits of the given type, so a
            // combined flag value is counted under each of its parts. Asking with a zero value
            // counts every segment.
            return _NCCurveList.Count(ncCurve => ncCurve.Type.HasFlag(type));
        }

        /// <summary>
        /// Gets the curves.
        /// </summary>
        /// <value>
        /// The curves.
        /// </value>
        public List<GeomAdaptor.GeomAdaptor_Curve> Curves => new List<GeomAdaptor.GeomAdaptor_Curve>(_NCCurveList.Select(item => item.Curve));

        /// <summary>
        /// Makes the nc curve list.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="feed">The feed.</param>
        /// <param name="toolRadiusCorrectionByControl">if set to <c>true</c> [tool radius correction by control].</param>
        /// <param name="type">The type.</param>
        public void MakeNCCurveList(List<GeomAdaptor.GeomAdaptor_Curve> curves, double feed, bool toolRadiusCorrectionByControl, NCCurveType type = NCCurveType.Normal)
        {
            _NCCurveList = new List<NCCurve>();
            foreach (GeomAdaptor.GeomAdaptor_Curve item in curves)
            {
                // Only lines, circles and B-splines produce segments; any other curve type is
                // dropped without notice. The list is replaced first, so an empty input leaves an
                // empty list.
                if (item.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line || item.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                    _NCCurveList.Add(new NCCurve(item, feed, toolRadiusCorrectionByControl, type));
                else if (item.GetCurveType()==GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {
                    GeomAdaptorToolCollection collection = new GeomAdaptorToolCollection();
                    // Freeform B-spline curves are approximated by points within the maximum
                    // segment height and 95 percent of the maximum angle variation, then joined
                    // into straight lines. Because of this margin the limit actually used is
                    // always tighter than the configured one, e.g. 10 degrees becomes 9.5.
                    var pnts = collection.SplitCurveToPoints_DeflectionAngle(item, Settings.MaximumSegmentHeight, Settings.MaximumAngleVariation * 0.95);
                    foreach (var line in collection.ConvertPointsToLines(pnts))
                    {
                        _NCCurveList.Add(new NCCurve(line, feed, toolRadiusCorrectionByControl, type));
                    }
                }
            }
        }

        /// <summary>
        /// Makes the nc curve list.
        /// </summary>
        /// <param name="curves">The curves.</param>
        /// <param name="toolRadiusCorrectionByControl">if set to <c>true</c> [tool radius correction by control].</param>
        /// <param name="type">The type.</param>
        public void MakeNCCurveList(List<Geometry.Classes.ContourCurve> curves, bool toolRadiusCorrectionByControl, NCCurveType type = NCCurveType.Normal)
        {
            _NCCurveList = new List<NCCurve>();
            foreach (var item in curves)
            {
                // Same split as the adaptor overload, but each segment takes its feed from its
                // contour curve instead of one shared feed value.
                if (item.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line || item.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                    _NCCurveList.Add(new NCCurve(item, toolRadiusCorrectionByControl, type));
                else if (item.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {
                    GeomAdaptorToolCollection collection = new GeomAdaptorToolCollection();
                    var pnts = collection.SplitCurveToPoints_DeflectionAngle(item.Curve.GaCurve, Settings.MaximumSegmentHeight, Settings.MaximumAngleVariation * 0.95);
                    foreach (var line in collection.ConvertPointsToLines(pnts))
                    {
                        // The split lines keep the contour curve's own feed and B angle, as lines and circles do.
                        _NCCurveList.Add(new NCCurve(line, item.Feed, toolRadiusCorrectionByControl, type) { BAngle = item.BAngle });
                    }
                }
            }
        }

        /// <summary>
        /// Changes the direction (and reverses the model).
        /// </summary>
        public void ChangeDirection()
        {
            // Walks the segments from last to first and reverses each curve as well, so the path
            // runs backwards end to end. The NCCurve objects themselves are reused, so their Curve
            // property is changed in place and any other holder of them sees the reversed curve.
            var temp = new List<NCCurve>();
            for(int i = _NCCurveList.Count - 1; i>= 0; i--)
            {
                temp.Add(_NCCurveList[i]);
                temp[temp.Count - 1].Curve = _NCCurveList[i].Curve.ChangeDirection();
            }
            _NCCurveList = new List<NCCurve>(temp);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _NCCurveList.GetEnumerator();
        }

        public List<TorveNo.NCCurve> GenerateXmlCurves()
        {
            // Each segment becomes its XML object, in list order, as Load reads them back.
            return _NCCurveList.Select(ncCurve => ncCurve.GenerateXmlObject()).ToList();
        }
        public void Load(TorveNo.NCCurveList curveList)
        {
            // Replaces the whole current content with the loaded segments; nothing built earlier
            // is kept.
            _NCCurveList = curveList.NCCurve.Select(x => new NCCurve(x)).ToList();

        }
    }
}
