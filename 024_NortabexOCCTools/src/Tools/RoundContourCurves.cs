/*
 * Rounds a contour to a radius in stages that Round runs in order. First the contour is filtered
 * to lines, circles and B-splines, then sorted and oriented. Next, parts bending tighter than the
 * radius are replaced through ReplaceTooStrongCurvaturesWithArcsContourCurves, and the result is
 * re-sorted and re-oriented. Last, inner corners are rounded through
 * RoundInnerCornersContourCurves. The compensation side picks the direction, and the final contour
 * is reversed when compensating right. Error records the failing stage, and the comparison lists
 * are built on demand from RawContour and RoundedContour.
 */
using System.Collections.Generic;
using System.Linq;
using GeomAbs;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Extensions;
using GeomAdaptor;
using Nortabex.Geometry.Core.Tools;
using System;
using Nortabex.Geometry.Core.Classes;
using Adaptor3d;
using Nortabex.Geometry.Common;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.OCCTools.Tools;
using Nortabex.OCCTools;

namespace Nortabex.OCCTools.Tools
{
    public class RoundContourCurves
    {
        #region Fields

        private List<ContourCurve> _tmpContour;
        private List<ContourCurve> _preRoundedContour;
        private double _roundingRadius;
        private bool _compensationRight;
        private bool _modificationDone;
        public TypeOfContour TypeOfContour;
        private List<Comparison> _comparisonsNormalToRaw;
        private List<Comparison> _comparisonsNormalToRounding;
        private bool _comparisonDone;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Only stores the inputs; nothing is computed until Round is called. The radius is kept as
        /// its absolute value, so a negative radius acts like its positive one.
        /// </summary>
        public RoundContourCurves(List<ContourCurve> rawContour, 
            double roundingRadius,
            bool compensationRight,
	        TypeOfContour type)
        {
            RawContour = rawContour;
            _roundingRadius = Math.Abs(roundingRadius);
            _compensationRight = compensationRight;
	        TypeOfContour = type;
        }

        #endregion Constructors
        #region Enums
        public enum RoundingError
        {
            NoError,
            ContourNotClosed,
            RoundingSplinesFailed,
            RoundingFailed
        }
        #endregion
        #region Properties

        public List<ContourCurve> RawContour { get; private set; }

        public List<ContourCurve> ContourAfterArcReplacing { get; private set; }

        public List<ContourCurve> RoundedContour { get; private set; }

        /// <summary>
        /// Both comparison lists are built together on the first read of either property. This
        /// needs RoundedContour to be set by Round. Later Round calls do not rebuild them.
        /// </summary>
        public List<Comparison> ComparisonsNormalToRaw {
            get {
                if (!_comparisonDone) {
                    CompareRoundings();
                }

                return _comparisonsNormalToRaw;
            }
        }

        public List<Comparison> ComparisonsNormalToRounding {
            get {
                if (!_comparisonDone) {
                    CompareRoundings();
                }

                return _comparisonsNormalToRounding;
            }
        }

        public bool ModificationDone {
            get { return _modificationDone; }
        }

        /// <summary>
        /// When true and the arc replacement changed something, Round stops before corner rounding
        /// and does not set RoundedContour.
        /// </summary>
        public bool BreakAfterFirstModification { get; set; }

        public List<GeomAdaptor_Curve> TooStrongCurvatureParts { get; private set; }

        public RoundingError Error { get; private set; }

        #endregion Properties

        #region Methods

        // Public Methods

        public void Round()
        {
            // Error is not reset here, so after a failure a further Round call skips the
            // replacement and corner rounding.
            PrepareContour();            
            if (Error == RoundingError.NoError)
            {   
                _modificationDone = true;
                ReplaceTooStrongCurvaturesWithArcsContourCurves replaceArcs = new ReplaceTooStrongCurvaturesWithArcsContourCurves(_tmpContour,
                    _roundingRadius, TypeOfContour);
                if (replaceArcs.Error == ReplaceTooStrongCurvaturesWithArcsContourCurves.ReplacingError.NoError)
                {                    
                    _modificationDone = replaceArcs.ModificationDone;
                    if (_modificationDone) {
                        // The replaced curves are re-sorted, since the replacement appends its
                        // output piece by piece.
                        SortCurves sortCurves = new SortCurves(replaceArcs.ModifiedContour, TypeOfContour);
                        _preRoundedContour = sortCurves.SortedContour;
                        // Here only a closed left-compensation contour is re-oriented clockwise.
                        // An open contour compensated right is reversed once more.
                        if (TypeOfContour == TypeOfContour.Closed && !_compensationRight) {
                            _preRoundedContour = ContourCurveTools.Instance.SetDirection(_preRoundedContour,
                                                                                         new gp_Pnt(0, 0, 0),
                                                                                         Direction.ClockWise);
                        } else if (TypeOfContour == TypeOfContour.Open && _compensationRight) {
                            _preRoundedContour = ContourCurveTools.ChangeDirection(_preRoundedContour);
                        }
                        // A closed contour with gaps after replacement fails, but
                        // TooStrongCurvatureParts and ContourAfterArcReplacing are still filled.
                        if (TypeOfContour == TypeOfContour.Closed && sortCurves.HasGaps) {
                            Error = RoundingError.RoundingFailed;
                        }
                        TooStrongCurvatureParts = replaceArcs.TooStrongCurvatureParts;
                        ContourAfterArcReplacing = replaceArcs.ModifiedContour;
                    } else {
                        // With nothing replaced, the replacer's RawContour is the prepared
                        // _tmpContour, which goes on to corner rounding.
                        _preRoundedContour = replaceArcs.RawContour;
                    }                 
                } else if (replaceArcs.Error == ReplaceTooStrongCurvaturesWithArcsContourCurves.ReplacingError.RoundingSplinesFailed)
                {
                    Error = RoundingError.RoundingSplinesFailed;
                }                              
                
                if (Error == RoundingError.NoError)
                {
					// Corner rounding runs unless a break was requested and the replacement
					// already changed something.
					if (!BreakAfterFirstModification || !_modificationDone) {
						RoundInnerCornersContourCurves roundInnerCorners = new RoundInnerCornersContourCurves(_preRoundedContour, TypeOfContour, _roundingRadius);
						roundInnerCorners.Round();
						if (roundInnerCorners.Error == RoundInnerCornersContourCurves.RoundingError.NoError) {
							RoundedContour = _compensationRight ? ContourCurveTools.ChangeDirection(roundInnerCorners.RoundedContour) : roundInnerCorners.RoundedContour;
						} else if (roundInnerCorners.Error == RoundInnerCornersContourCurves.RoundingError.RoundingFailed) {
							Error = RoundingError.RoundingFailed;
						}
						// ModificationDone ends up true if either stage changed the contour.
						if (!_modificationDone) {
                            _modificationDone = roundInnerCorners.ModificationDone;
						}
					}                   
                }                
            }
        }

        // Private Methods

        private void PrepareContour()
        {
            // Shallow copy of the raw list; the filter then drops curve types other than line,
            // circle and B-spline.
            _tmpContour = new List<ContourCurve>(RawContour);
            _tmpContour = ContourCurveTools.Filter(_tmpContour, new List<GeomAbs_CurveType>() {GeomAbs_CurveType.GeomAbs_Line, GeomAbs_CurveType.GeomAbs_Circle, GeomAbs_CurveType.GeomAbs_BSplineCurve });
            // A closed contour must sort without gaps, else ContourNotClosed stops Round. It is
            // then oriented counter-clockwise for right compensation and clockwise for left, with
            // the origin as reference point. An open contour is only sorted, and reversed for
            // right compensation.
            if (TypeOfContour == TypeOfContour.Closed) {                
                SortCurves sortCurves = new SortCurves(_tmpContour, TypeOfContour);
                _tmpContour = sortCurves.SortedContour;
                if (sortCurves.HasGaps) {
                    Error = RoundingError.ContourNotClosed;
                    return;
                }
                if (_compensationRight) {
                    _tmpContour = ContourCurveTools.Instance.SetDirection(_tmpContour,
                                                                          new gp_Pnt(0, 0, 0),
                                                                          Direction.CounterClockWise);
                } else {
                    _tmpContour = ContourCurveTools.Instance.SetDirection(_tmpContour,
                                                                          new gp_Pnt(0, 0, 0),
                                                                          Direction.ClockWise);
                }       
            } else {
	            SortCurves sortCurves = new SortCurves(_tmpContour, TypeOfContour);
	            _tmpContour = sortCurves.SortedContour;
	            if (_compensationRight) {
		            _tmpContour = ContourCurveTools.ChangeDirection(_tmpContour);
	            }
            }
        }

        private void CompareRoundings()
        {
            // One comparison is built in each direction between raw and rounded curves, both in
            // the global drawing plane and both with the value 100.
            _comparisonsNormalToRaw = new List<Comparison>();
            _comparisonsNormalToRounding = new List<Comparison>();
            _comparisonsNormalToRaw.Add(new Comparison(RawContour.Select(cc => cc.Curve.GaCurve).ToList(),
                                                       RoundedContour.Select(cc => cc.Curve.GaCurve).ToList(),
                                                       GlobalCalculationSettings.Instance.DrawingPlane,
                                                       100));
            _comparisonsNormalToRounding.Add(new Comparison(RoundedContour.Select(cc => cc.Curve.GaCurve).ToList(),
                                                            RawContour.Select(cc => cc.Curve.GaCurve).ToList(),
                                                            GlobalCalculationSettings.Instance.DrawingPlane,
                                                            100));
            _comparisonDone = true;
        }
        #endregion Methods
    }
}
