/*
 * Places the data labels of contour curves and builds the leader markers that connect each label
 * to its curve, using one of two layouts. The close-to-contour layout puts each label a short step
 * along the curve's normal at its midpoint and joins them with one straight marker. The
 * stretched-out layout splits contours by the sign of their midpoint Y. It lays each group out in
 * two staggered rows above the drawing's maximum Y or below its minimum Y. It then moves labels
 * back over their own curve wherever the neighbours leave room. Both public entry points run
 * Initialize first, which resets every spacing field and both direction lists from the current
 * zoom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Interfaces;

namespace Nortabex.Geometry.Classes
{
    public class DataLabelLayoutManager
    {
        private IReadOnlyCollection<IDrawingEntryContour> _contours;
        /// <summary>
        /// Filled by ComputeLayoutParameters in input order, which becomes the left-to-right label
        /// order; a midpoint Y below zero goes to the negative list and anything else to the
        /// positive one.
        /// </summary>
        private IList<IDrawingEntryContour> _contoursInPositiveDirection;
        private IList<IDrawingEntryContour> _contoursInNegativeDirection;

        /// <summary>
        /// Largest label width over both directions. Each direction pass replaces it while placing
        /// labels and restores it afterwards.
        /// </summary>
        private double _maxWidth;
        private double _maxHeight;

        private double _positivePlacementHeightLowerBase;
        private double _negativePlacementHeightLowerBase;

        private double _distanceOfDescriptionInCloseToContourView;
        private double _distanceBetweenLowerAndUpperBase;
        private double _distanceBetweenDescriptionAndMarker;
        private double _minDistanceBetweenDescriptionBlocks;

        /// <summary>
        /// Y values of the two label rows for the direction being laid out. Each direction pass
        /// overwrites them, so markers built later read the current direction's rows.
        /// </summary>
        private double _placementHeightLevel1;
        private double _placementHeightLevel2;

        public void ArrangeLabelsInCloseToContourView(DrawingData data, IReadOnlyCollection<IDrawingEntryContour> contours)
        {
            // An empty input returns before any field is touched, so state from an earlier layout
            // stays as it was.
            if (!contours.Any())
            {
                return;
            }            
            Initialize(data, contours);
            foreach (var contour in _contours)
            {
                UpdateDataLabel(contour);
            }
        }

        public void ArrangeLabelsInStretchedOutView(DrawingData data, IReadOnlyCollection<IDrawingEntryContour> contours)
        {
            if (!contours.Any())
                return;

            Initialize(data, contours);
            // Only this layout needs it: it fills the direction lists and the label size maxima
            // that the passes below read.
            ComputeLayoutParameters();

            // Negative runs before positive; each pass sets _placementHeightLevel1/2 for itself and
            // leaves _maxWidth as it found it.
            if (_contoursInNegativeDirection.Any())
            {
                ArrangeLabelsInNegativeDirection();
            }
            if (_contoursInPositiveDirection.Any())
            {
                ArrangeLabelsInPositiveDirection();
            }
        }

        private void Initialize(DrawingData data, IReadOnlyCollection<IDrawingEntryContour> contour)
        {
            // Every spacing is divided by Zoom, so it shrinks as zoom grows; at zoom 2 the
            // close-view offset is 1.5 and the gap between the lower and upper base is 5.
            _positivePlacementHeightLowerBase = data.MaximumY + 0.5 / data.Zoom;
            _negativePlacementHeightLowerBase = data.MinimumY - 0.5 / data.Zoom;
            _distanceOfDescriptionInCloseToContourView = 3 / data.Zoom;
            _distanceBetweenLowerAndUpperBase = 10 / data.Zoom;
            _distanceBetweenDescriptionAndMarker = 0.5 / data.Zoom;
            // New lists on each call keep contours from an earlier layout out of this one.
            _contoursInPositiveDirection = new List<IDrawingEntryContour>();
            _contoursInNegativeDirection = new List<IDrawingEntryContour>();
            _contours = contour;
        }


        private void ComputeLayoutParameters()
        {
            foreach (var curve in _contours)
            {
                // Every label is first placed at its curve midpoint with no marker, before any
                // Width or Height is read below.
                curve.UpdateDataLabel(curve.ContourCurve.Curve.MiddlePoint, null);
            }

            foreach (var curve in _contours)
            {
                // A midpoint exactly at Y = 0 counts as positive.
                if (curve.ContourCurve.Curve.MiddlePoint.Y < 0)
                {
                    _contoursInNegativeDirection.Add(curve);
                }
                else
                {
                    _contoursInPositiveDirection.Add(curve);
                }
            }

            // The maxima are taken over all contours, so both directions share one width and
            // height step.
            _maxWidth = _contours.Max(x => x.DataLabel.Width);
            _maxHeight = _contours.Max(x => x.DataLabel.Height);
            // The gap between neighbouring labels is half the widest label; for example, a widest
            // width of 4 gives a gap of 2.
            _minDistanceBetweenDescriptionBlocks = 0.5 * _maxWidth;
        }

        private void UpdateDataLabel(IDrawingEntryContour curve)
        {
            var curvePoint = curve.ContourCurve.Curve.MiddlePoint;
            
            // The offset runs along the curve's normal at its middle parameter. GetOrientedNormal
            // picks the normal from the midpoint's Y, and the offset is scaled to 3/zoom.
            var offsetVector = curve.ContourCurve.Curve.Derivative(curve.ContourCurve.Curve.Middle).Tangent.GetOrientedNormal(curvePoint.Y).Multiply(_distanceOfDescriptionInCloseToContourView);
            var descriptionPosition = curvePoint.Translate(offsetVector);

            curve.UpdateDataLabel(descriptionPosition, CreateDescriptionMarkerInNormalDirection(curvePoint, descriptionPosition));
        }

        private void ArrangeLabelsInPositiveDirection()
        {
            // Row 1 sits 10.5/zoom above the positive base and row 2 two label heights higher;
            // base 50, zoom 1 and height 2 give rows at 60.5 and 64.5.
            _placementHeightLevel1 = _positivePlacementHeightLowerBase + _distanceBetweenLowerAndUpperBase + _distanceBetweenDescriptionAndMarker;
            _placementHeightLevel2 = _placementHeightLevel1 + 2 * _maxHeight;
            ArrangeLabelsInStretchedOutView(_contoursInPositiveDirection, CreateDescriptionMarkerInPositiveDirection);
        }

        private void ArrangeLabelsInNegativeDirection()
        {

            // Mirrored below the negative base, with an extra maxHeight subtracted so row 1 sits
            // one label height lower; base -50, zoom 1 and height 2 give -62.5 and -66.5.
            _placementHeightLevel1 = _negativePlacementHeightLowerBase - _distanceBetweenLowerAndUpperBase - _distanceBetweenDescriptionAndMarker - _maxHeight;
            _placementHeightLevel2 = _placementHeightLevel1 - 2 * _maxHeight;
            ArrangeLabelsInStretchedOutView(_contoursInNegativeDirection, CreateDescriptionMarkerInNegativeDirection);
        }

        private void ArrangeLabelsInStretchedOutView(IList<IDrawingEntryContour> contours, Func<IPoint, IPoint, Marker> createMarker)
        {
            // Saved so the stretched width below lasts only for this direction's placement.
            var sharedMaxWidth = _maxWidth;
            // Width of the label block: with n = 3, width 4 and gap 2 this is (4/2)·6 − 2 = 10.
            var accumulatedWidth = (contours.Count + 1) / 2.0 * (_minDistanceBetweenDescriptionBlocks + _maxWidth) - _minDistanceBetweenDescriptionBlocks;

            // The spread and centre come from the first and last list entries only, so they depend
            // on list order.
            var contourSpread = Math.Abs(contours.Last().ContourCurve.Curve.MiddlePoint.X -
                                       contours.First().ContourCurve.Curve.MiddlePoint.X);
            var averageX = contours.First().ContourCurve.Curve.MiddlePoint.X + contourSpread / 2;
            // Example: first X 0, last X 4 and a block width of 10 give averageX 2 and
            // displacement −3.
            var displacement = averageX - accumulatedWidth / 2;

            // When the curves spread wider than the label block, the label width step is stretched
            // so labels span the curves instead of bunching in the center, until this direction's
            // labels are placed.
            if (contourSpread > accumulatedWidth)
            {
                // For example, a spread of 30 over 3 contours sets the width step to 20, and
                // displacement becomes the first curve's X.
                _maxWidth = 2.0 * contourSpread / contours.Count;
                displacement = averageX - contourSpread / 2;
            }

            ArrangeLabelsInTwoLevels(displacement, contours, createMarker);
            _maxWidth = sharedMaxWidth;

            // The pass runs once per contour. Each pass can move labels onto their curves, which
            // changes the neighbour locations the next pass measures against.
            for (int i = 0; i < contours.Count; i++)
            {
                SetSimpleMarkersWhereNotOverlapping(contours, createMarker);
            }

            // Each contour gets a final UpdateDataLabel call with its settled location and marker
            // after all passes.
            foreach (var contour in contours)
            {
                contour.UpdateDataLabel(contour.DataLabel.Location, contour.DataLabel.Marker);
            }
        }

        private void ArrangeLabelsInTwoLevels(double displacement, IList<IDrawingEntryContour> contours, Func<IPoint, IPoint, Marker> createMarker)
        {

            for (int i = 0; i < contours.Count; i++)
            {
                var curvePoint = contours[i].ContourCurve.Curve.MiddlePoint;
                // Label i sits 0.5·i·(width + gap) right of the displacement, with even indices on
                // row 1 and odd on row 2; width 4, gap 2 and displacement −3 give X values −3, 0
                // and 3.
                var descriptionPosition = (i % 2 == 0 ? new Point(displacement + 0.5 * i * (_maxWidth + _minDistanceBetweenDescriptionBlocks), _placementHeightLevel1, 0) : new Point(displacement + 0.5 * i * (_maxWidth + _minDistanceBetweenDescriptionBlocks), _placementHeightLevel2, 0));
                var marker = createMarker(curvePoint, descriptionPosition);
                contours[i].UpdateDataLabel(descriptionPosition, marker);
            }
        }

        /// <summary>
        /// A label moves back over its curve only when the clearance between its curve X and each
        /// neighbour's label X is positive and greater than 1.2 times their summed half widths. The
        /// first and last entries check only their one neighbour, and a lone contour always moves.
        /// Locations changed earlier in the same pass are already seen by later entries.
        /// </summary>
        private void SetSimpleMarkersWhereNotOverlapping(IList<IDrawingEntryContour> contours, Func<IPoint, IPoint, Marker> createMarker)
        {

            for (var i = 0; i < contours.Count; i++)
            {
                if (i == 0)
                {
                    if (contours.Count > 1)
                    {
                        var spreadToNext = contours[i + 1].DataLabel.Location.X - contours[i].ContourCurve.Curve.MiddlePoint.X;
                        // Example: two widths of 4 give a threshold of 4.8, so a curve at X 3 with
                        // the next label at X 10 (clearance 7) qualifies.
                        if (spreadToNext > 0.0 && spreadToNext > 1.2 * (contours[i].DataLabel.Width / 2 + contours[i + 1].DataLabel.Width / 2))
                        {
                            SetSimpleMarker(contours[i], createMarker);
                        }
                    }
                    else
                    {
                        SetSimpleMarker(contours[i], createMarker);
                    }
                }
                else if (i > 0 && i < (contours.Count - 1))
                {
                    var nextNoOverlap = contours[i + 1].DataLabel.Location.X - contours[i].ContourCurve.Curve.MiddlePoint.X;
                    var previousNoOverlap = contours[i].ContourCurve.Curve.MiddlePoint.X - contours[i - 1].DataLabel.Location.X;

                    if (   previousNoOverlap > 0.0 
                        && previousNoOverlap > 1.2 * (contours[i].DataLabel.Width / 2 + contours[i - 1].DataLabel.Width / 2)
                        && nextNoOverlap     > 0.0
                        && nextNoOverlap     > 1.2 * (contours[i].DataLabel.Width / 2 + contours[i + 1].DataLabel.Width / 2))
                    {
                        SetSimpleMarker(contours[i], createMarker);
                    }
                }
                else 
                {
                    var previousNoOverlap = contours[i].ContourCurve.Curve.MiddlePoint.X - contours[i - 1].DataLabel.Location.X;
                    if (previousNoOverlap > 0.0 && previousNoOverlap > 1.2 * (contours[i].DataLabel.Width / 2 + contours[i - 1].DataLabel.Width / 2))
                    {
                        SetSimpleMarker(contours[i], createMarker);
                    }

                }
            }
        }

        private void SetSimpleMarker(IDrawingEntryContour curve, Func<IPoint, IPoint, Marker> createMarker)
        {
            var curvePoint = curve.ContourCurve.Curve.MiddlePoint;
            // Simple placement always uses row 1, straight above or below the curve's midpoint X.
            var descriptionPosition = new Point(curvePoint.X, _placementHeightLevel1, 0);
            var marker = createMarker(curvePoint, descriptionPosition);
            curve.UpdateDataLabel(descriptionPosition, marker);
        }

        private static Marker CreateDescriptionMarkerInNormalDirection(IPoint origin, IPoint middle)
        {
            return new Marker(new List<ICurve>
            {
                new Line(origin, middle)
            });
        }

        private Marker CreateDescriptionMarkerInPositiveDirection(IPoint origin, IPoint middle)
        {
            // Three segments: up from the curve to the lower base, across to the label's X at the
            // upper base, then up to stop 0.99 of the marker gap below the label. At zoom 1 a
            // row-1 label's marker ends at base + 10.005.
            Point lineBreak = new Point(origin.X, _positivePlacementHeightLowerBase, 0);
            Point descriptionMiddle = new Point(middle.X, _positivePlacementHeightLowerBase + _distanceBetweenLowerAndUpperBase, 0);
            Point descriptionMiddleTopPoint = new Point(middle.X, middle.Y - 0.99 * _distanceBetweenDescriptionAndMarker, 0);
            
            return new Marker(new List<ICurve>
            {
                new Line(origin, lineBreak),
                new Line(lineBreak, descriptionMiddle),
                new Line(descriptionMiddle, descriptionMiddleTopPoint)
                
            });
        }

        private Marker CreateDescriptionMarkerInNegativeDirection(IPoint origin, IPoint middle)
        {
            Point lineBreak = new Point(origin.X, _negativePlacementHeightLowerBase, 0);
            Point descriptionMiddle = new Point(middle.X, _negativePlacementHeightLowerBase - _distanceBetweenLowerAndUpperBase, 0);
            // Mirror of the positive marker. The added maxHeight cancels the maxHeight subtracted
            // when row 1 was set, so at zoom 1 a row-1 marker ends at base − 10.005.
            Point descriptionMiddleTopPoint = new Point(middle.X, middle.Y + 0.99 * _distanceBetweenDescriptionAndMarker + _maxHeight, 0);


            return new Marker(new List<ICurve>
            {
                new Line(origin, lineBreak),
                new Line(lineBreak, descriptionMiddle),
                new Line(descriptionMiddle, descriptionMiddleTopPoint)

            });
        }

    }
}
