/*
 * Places text labels for contours in a 2D drawing in one of two ways. In the close-to-contour
 * view, each label sits beside its contour along the normal. In the stretched-out view, labels sit
 * in two staggered rows above and below the drawing's Y extent, joined to their contours by
 * three-segment leader lines. Both public methods store the drawing data and call Initialize,
 * which derives zoom-scaled distances and wraps each contour in a tuple at its middle point. The
 * stretched path then splits contours by the sign of middle Y, measures the largest label and
 * arranges each side. The private helpers share mutable fields (placement levels, _maxWidth,
 * ContourLabels), so each call overwrites the state left by the previous one and the helpers
 * depend on their call order.
 */
namespace Nortabex.Geometry.Visualization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BLACKCAMSolution.Persistence.Common.DefaultValues;
    using Dimensioning;
    using Dimensioning.Common;
    using EnumerableExtensions;
    using Geometry.Common;
    using Geometry.Core.Classes;
    using Geometry.Core.Extensions;
    using Geometry2D.Classes;
    using Nortabex.Annotations;
    using Nortabex.Visualization.Common;

    /// <inheritdoc />
    /// <summary>
    ///     Class which arranges the graphs in the draw view by providing contour labels
    /// </summary>
    /// <seealso cref="T:Nortabex.Visualization.Common.IContourLabelLayoutManager" />
    [ExcludedFromCodeAnalysis]
    public class ContourLabelLayoutManager : IContourLabelLayoutManager
    {
        /// <summary>
        /// All distances are drawing units got by dividing a fixed amount by DrawingData.Zoom, so
        /// at zoom 2 the 0.5 gap becomes 0.25; they are recomputed on every public call.
        /// </summary>
        private double _distanceBetweenDescriptionAndMarker;
        private double _distanceBetweenLowerAndUpperBase;
        private double _distanceOfDescriptionInCloseToContourView;
        private double _maxHeight;
        private double _maxWidth;
        private double _minDistanceBetweenDescriptionBlocks;
        private double _negativePlacementHeightLowerBase;
        /// <summary>
        /// The two row heights are reassigned by each Arrange method just before its direction is
        /// laid out, so they only hold meaning for the side currently being arranged.
        /// </summary>
        private double _placementHeightLevel1;
        private double _placementHeightLevel2;
        private double _positivePlacementHeightLowerBase;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ContourLabelLayoutManager" /> class.
        /// </summary>
        /// <param name="valueStore">The value store.</param>
        public ContourLabelLayoutManager(ValueStore valueStore)
        {
            ValueStore = valueStore;
        }

        private ValueStore ValueStore { get; }

        /// <summary>
        /// Set by each public method before Initialize, which reads Zoom, MaximumY and MinimumY
        /// from it.
        /// </summary>
        private DrawingData DrawingData { get; set; }

        private List<ContourGraphTuple> ContourTuples { get; set; }

        private List<ContourGraphTuple> ContoursInPositiveDirection { get; set; }

        private List<ContourGraphTuple> ContoursInNegativeDirection { get; set; }

        /// <summary>
        /// Parallel to the tuple list being arranged: entry i holds the label of contour i, and its
        /// widths drive the overlap test.
        /// </summary>
        private IList<ContourLabel> ContourLabels { get; set; }

        /// <summary>
        ///     Creates the contour labels in the close to contour view.
        /// </summary>
        /// <param name="data">The drawing data.</param>
        /// <param name="contours">The contours which should have labels.</param>
        /// <returns>Contour labels.</returns>
        public IReadOnlyList<IContourLabel> CreateLabelsInCloseToContourView(DrawingData data, IReadOnlyCollection<IContourGraph> contours)
        {
            // Empty input returns an empty list without touching any state; this also keeps the
            // Max calls in ComputeLayoutParameters from running on an empty sequence.
            if (contours.Any())
            {
                DrawingData = data;
                Initialize(contours);

                // The close view needs no layout parameters, only the zoom-scaled normal offset
                // set in Initialize.
                return ContourTuples.Select(CreateContourLabelWithNormalMarker).ToList();
            }

            return new List<IContourLabel>();
        }

        /// <summary>
        ///     Creates the contour labels in the stretched out view.
        /// </summary>
        /// <param name="data">The drawing data.</param>
        /// <param name="contours">The contours which should have labels.</param>
        /// <returns>Contour labels.</returns>
        public IReadOnlyList<IContourLabel> CreateLabelsInStretchedOutView(DrawingData data, IReadOnlyCollection<IContourGraph> contours)
        {
            if (contours.Any())
            {
                DrawingData = data;
                Initialize(contours);

                // Must follow Initialize, since it reads ContourTuples and fills the two direction
                // lists that Initialize has just emptied.
                ComputeLayoutParameters();

                // Each side is skipped when empty because the arranging code calls First and Last
                // on the list.
                if (ContoursInNegativeDirection.Any())
                {
                    ArrangeLabelsInNegativeDirection();
                }

                if (ContoursInPositiveDirection.Any())
                {
                    ArrangeLabelsInPositiveDirection();
                }

                // The result lists all labels above the axis first, then all below, not in the
                // input order.
                ContourTuples = ContoursInPositiveDirection;
                ContourTuples.AddRange(ContoursInNegativeDirection);

                // Passing 1/Zoom as scale keeps the label size constant on screen as the view
                // zooms.
                return ContourTuples.Select(x => x.CreateContourLabel(1.0 / DrawingData.Zoom, ScalingFactorSingleton.Instance.InvertedCurrent)).ToList();
            }

            return new List<IContourLabel>();
        }

        private void Initialize(IEnumerable<IContourGraph> contours)
        {
            // The lower bases sit half a unit outside the drawing's Y extent; leader lines bend at
            // these heights.
            _positivePlacementHeightLowerBase = DrawingData.MaximumY + 0.5 / DrawingData.Zoom;
            _negativePlacementHeightLowerBase = DrawingData.MinimumY - 0.5 / DrawingData.Zoom;
            _distanceOfDescriptionInCloseToContourView = 3.0 / DrawingData.Zoom;
            _distanceBetweenLowerAndUpperBase = 10.0 / DrawingData.Zoom;
            _distanceBetweenDescriptionAndMarker = 0.5 / DrawingData.Zoom;

            ContoursInPositiveDirection = new List<ContourGraphTuple>();
            ContoursInNegativeDirection = new List<ContourGraphTuple>();

            // Tuples start at the contour's middle point with an empty marker collection.
            ContourTuples = contours
                .Select(x => new ContourGraphTuple(x.ContourCurve, x.ContourCurve.MiddlePoint.ToPoint2D(), new MarkerCollection(new List<ICurve2D>()), ValueStore))
                .ToList();
        }

        private void ComputeLayoutParameters()
        {
            // Split collection into contours lower axis and contours above axis
            foreach (var contourTuple in ContourTuples)
            {
                // A middle point with Y exactly 0 counts as positive.
                if (contourTuple.ContourCurve.MiddlePoint.Y < 0)
                {
                    ContoursInNegativeDirection.Add(contourTuple);
                }
                else
                {
                    ContoursInPositiveDirection.Add(contourTuple);
                }
            }

            // Calculate the label which has the highest/longest label description
            _maxWidth = ContourTuples.Max(x => x.CreateContourLabel(1.0 / DrawingData.Zoom, ScalingFactorSingleton.Instance.InvertedCurrent).Width);
            // Width and height are the maxima over all contours of both sides, so both rows use
            // one common block size.
            _maxHeight = ContourTuples.Max(x => x.CreateContourLabel(1.0 / DrawingData.Zoom, ScalingFactorSingleton.Instance.InvertedCurrent).Height);
            _minDistanceBetweenDescriptionBlocks = 0.5 * _maxWidth;
        }

        private ContourLabel CreateContourLabelWithNormalMarker(ContourGraphTuple tuple)
        {
            var contourPoint = tuple.ContourCurve.MiddlePoint;
            // The tangent at the curve's middle parameter gives a normal, oriented using the
            // middle point's Y and scaled to 3/Zoom.
            var normal = tuple.ContourCurve.Derivative(tuple.ContourCurve.Middle)
                .Tangent.GetOrientedNormal(contourPoint.Y).Multiply(_distanceOfDescriptionInCloseToContourView);
            var displacedMiddlePoint = contourPoint.Translate(normal);
            var marker = CreateDescriptionMarkerInNormalDirection(contourPoint.ToPoint2D(), displacedMiddlePoint.ToPoint2D());

            return new ContourGraphTuple(tuple.ContourCurve, displacedMiddlePoint.ToPoint2D(), marker, ValueStore)
                .CreateContourLabel(1.0 / DrawingData.Zoom, ScalingFactorSingleton.Instance.InvertedCurrent);
        }

        private void ArrangeLabelsInPositiveDirection()
        {
            // Row 1 lies one base distance plus the label gap above the lower base, and row 2 two
            // label heights higher. With zoom 1, MaximumY 20 and max height 2: base 20.5, row 1 at
            // 31, row 2 at 35.
            _placementHeightLevel1 = _positivePlacementHeightLowerBase + _distanceBetweenLowerAndUpperBase + _distanceBetweenDescriptionAndMarker;
            _placementHeightLevel2 = _placementHeightLevel1 + 2.0 * _maxHeight;

            ContoursInPositiveDirection = CreateLabelsInStretchedOutView(ContoursInPositiveDirection, CreateDescriptionMarkerInPositiveDirection);
        }

        private void ArrangeLabelsInNegativeDirection()
        {
            // Mirrors the positive side but subtracts one extra label height. With zoom 1,
            // MinimumY -20 and max height 2: base -20.5, row 1 at -33, row 2 at -37.
            _placementHeightLevel1 = _negativePlacementHeightLowerBase - _distanceBetweenLowerAndUpperBase - _distanceBetweenDescriptionAndMarker -
                                     _maxHeight;
            _placementHeightLevel2 = _placementHeightLevel1 - 2.0 * _maxHeight;

            ContoursInNegativeDirection = CreateLabelsInStretchedOutView(ContoursInNegativeDirection, CreateDescriptionMarkerInNegativeDirection);
        }

        private List<ContourGraphTuple> CreateLabelsInStretchedOutView(
            IList<ContourGraphTuple> contours,
            Func<IPoint2D, IPoint2D, MarkerCollection> createMarker)
        {
            // Init for even amount of descriptions
            var sharedMaxWidth = _maxWidth;
            // Labels advance half a pitch per index and alternate rows. With 4 contours, max width
            // 10 and block distance 5: (5/2)·15 − 5 = 32.5, with labels at offsets 0, 7.5, 15 and
            // 22.5.
            var totalBlockWidth = ((contours.Count + 1) / 2.0 * (_minDistanceBetweenDescriptionBlocks + _maxWidth)) - _minDistanceBetweenDescriptionBlocks;
            // The span is measured between the first and last list entries, and its midpoint is
            // taken from the first entry's X.
            var distanceBetweenFirstAndLast = Math.Abs(contours.Last().ContourCurve.MiddlePoint.X - contours.First().ContourCurve.MiddlePoint.X);
            var middleXBetweenFirstAndLast = contours.First().ContourCurve.MiddlePoint.X + (distanceBetweenFirstAndLast / 2.0);
            // Shifts the label block so its centre lines up with the midpoint of the contour span.
            var displacement = middleXBetweenFirstAndLast - (totalBlockWidth / 2.0);

            // Adjust if the distance between the contours is larger than the total width of the description blocks
            if (distanceBetweenFirstAndLast > totalBlockWidth)
            {
                // When the contours are spread wider than the labels need, the pitch is widened to
                // match the span. This temporarily overwrites the shared _maxWidth, which is
                // restored once the labels of this direction are placed.
                _maxWidth = 2.0 * distanceBetweenFirstAndLast / contours.Count;
                // Since the midpoint is first X plus half the span, this starts the widened block
                // at the first contour's X.
                displacement = middleXBetweenFirstAndLast - (distanceBetweenFirstAndLast / 2.0);
            }

            // ToList forces the lazy Select to run while the widened _maxWidth is still set;
            // enumerating it after the restore below would place labels with the shared width.
            var tuples = ArrangeLabelsInTwoLevels(displacement, contours, createMarker).ToList();
            _maxWidth = sharedMaxWidth;
            // Labels are measured only after the widened width is restored, so the overlap test
            // works with real label widths.
            ContourLabels = tuples.Select(x => x.CreateContourLabel(1.0 / DrawingData.Zoom, ScalingFactorSingleton.Instance.InvertedCurrent)).ToList();

            // The overlap pass runs once per label, and the lambda's index is not used. Each pass
            // can simplify more labels, because moved labels change the distances seen by their
            // neighbours.
            Enumerable.Range(0, tuples.Count).ForEach(x => SetSimpleMarkersWhereNotOverlapping(tuples, createMarker));

            return tuples.Select(x => new ContourGraphTuple(x.ContourCurve, x.Location, x.Markers, ValueStore)).ToList();
        }

        private IEnumerable<ContourGraphTuple> ArrangeLabelsInTwoLevels(
            double displacement,
            IList<ContourGraphTuple> contours,
            Func<IPoint2D, IPoint2D, MarkerCollection> createMarker)
        {
            // The index selects both the row and the horizontal offset of each label.
            return contours.Select((x, i) => CreateGraphTupleWithLabel(i, displacement, contours[i], createMarker));
        }

        private ContourGraphTuple CreateGraphTupleWithLabel(int i, double displacement, ContourGraphTuple tuple, Func<IPoint2D, IPoint2D, MarkerCollection> createMarker)
        {
            var contourPoint = tuple.ContourCurve.MiddlePoint;
            // Even indices go to row 1 and odd indices to row 2, so labels in the same row are a
            // full pitch apart. With displacement 0, width 10 and distance 5, index 3 lands at x =
            // 22.5 on row 2.
            var placementPoint = i % 2 == 0
                ? new Point2D(displacement + 0.5 * i * (_maxWidth + _minDistanceBetweenDescriptionBlocks), _placementHeightLevel1)
                : new Point2D(displacement + 0.5 * i * (_maxWidth + _minDistanceBetweenDescriptionBlocks), _placementHeightLevel2);
            var marker = createMarker(contourPoint.ToPoint2D(), placementPoint);

            return new ContourGraphTuple(tuple.ContourCurve, placementPoint, marker, ValueStore);
        }

        /// <summary>
        /// A label is moved straight over its own contour on row 1 when the horizontal distance
        /// from the contour to each neighbouring label exceeds 1.2 times the sum of their half
        /// widths. For two labels 10 wide, the threshold is 12.
        /// </summary>
        private void SetSimpleMarkersWhereNotOverlapping(IList<ContourGraphTuple> contours, Func<IPoint2D, IPoint2D, MarkerCollection> createMarker)
        {
            for (var i = 0; i < contours.Count; i++)
            {
                // The first entry checks only its successor, and a lone entry is always
                // simplified; the last entry checks only its predecessor.
                if (i == 0)
                {
                    if (contours.Count > 1)
                    {
                        var distanceToNextContour = contours[i + 1].Location.X - contours[i].ContourCurve.MiddlePoint.X;
                        if (distanceToNextContour > 0 &&
                            distanceToNextContour > 1.2 * (ContourLabels[i].Width / 2.0 + ContourLabels[i + 1].Width / 2.0))
                        {
                            UpdateContourLabel(i);
                        }
                    }
                    else
                    {
                        UpdateContourLabel(i);
                    }
                }
                else if (i > 0 && i < contours.Count - 1)
                {
                    var distanceToNextContour = contours[i + 1].Location.X - contours[i].ContourCurve.MiddlePoint.X;
                    var distanceToPreviousContour = contours[i].ContourCurve.MiddlePoint.X - contours[i - 1].Location.X;
                    if (distanceToPreviousContour > 0 &&
                        distanceToPreviousContour > 1.2 * (ContourLabels[i].Width / 2.0 + ContourLabels[i - 1].Width / 2.0) &&
                        distanceToNextContour > 0 &&
                        distanceToNextContour > 1.2 * (ContourLabels[i].Width / 2.0 + ContourLabels[i + 1].Width / 2.0))
                    {
                        UpdateContourLabel(i);
                    }
                }
                else
                {
                    var distanceToPreviousContour = contours[i].ContourCurve.MiddlePoint.X - contours[i - 1].Location.X;
                    if (distanceToPreviousContour > 0 &&
                        distanceToPreviousContour > 1.2 * (ContourLabels[i].Width / 2.0 + ContourLabels[i - 1].Width / 2.0))
                    {
                        UpdateContourLabel(i);
                    }
                }
            }

            void UpdateContourLabel(int index)
            {
                // Writing back into the list lets later iterations and later passes measure
                // against the moved location.
                contours[index] = SetSimpleMarker(contours[index], createMarker);
                ContourLabels[index] = contours[index].CreateContourLabel(1.0 / DrawingData.Zoom, ScalingFactorSingleton.Instance.InvertedCurrent);
            }
        }

        private ContourGraphTuple SetSimpleMarker(ContourGraphTuple tuple, Func<IPoint2D, IPoint2D, MarkerCollection> createMarker)
        {
            var contourPoint = tuple.ContourCurve.MiddlePoint;
            // The simple placement keeps the contour's X and uses row 1, so the leader line is
            // nearly straight.
            var placementPoint = new Point2D(contourPoint.X, _placementHeightLevel1);
            var marker = createMarker(contourPoint.ToPoint2D(), placementPoint);

            return new ContourGraphTuple(tuple.ContourCurve, placementPoint, marker, ValueStore);
        }

        private static MarkerCollection CreateDescriptionMarkerInNormalDirection(IPoint2D origin, IPoint2D middle)
        {
            // One straight line runs from the contour point to the label position offset along the
            // normal.
            return new MarkerCollection(new List<ICurve2D> { new Line2D(origin, middle) });
        }

        private MarkerCollection CreateDescriptionMarkerInPositiveDirection(IPoint2D origin, IPoint2D middle)
        {
            // The leader goes up from the contour to the lower base, then slants to the label's X
            // at the upper base, then up to 0.99 of the gap below the label. With base 20.5,
            // distance 10 and gap 0.5, it ends at 30.505 for row 1 (31) and 34.505 for row 2 (35).
            var lineStart = new Point2D(origin.X, _positivePlacementHeightLowerBase);
            var lineShortMiddle = new Point2D(middle.X, _positivePlacementHeightLowerBase + _distanceBetweenLowerAndUpperBase);
            var shortenedMiddle = new Point2D(middle.X, middle.Y - 0.99 * _distanceBetweenDescriptionAndMarker);

            return new MarkerCollection(new List<ICurve2D>
            {
                new Line2D(origin, lineStart),
                new Line2D(lineStart, lineShortMiddle),
                new Line2D(lineShortMiddle, shortenedMiddle)
            });
        }

        private MarkerCollection CreateDescriptionMarkerInNegativeDirection(IPoint2D origin, IPoint2D middle)
        {
            var lineStart = new Point2D(origin.X, _negativePlacementHeightLowerBase);
            var lineShortMiddle = new Point2D(middle.X, _negativePlacementHeightLowerBase - _distanceBetweenLowerAndUpperBase);
            // Adding one label height mirrors the extra height taken off in the negative row. For
            // row 1 at -33 with height 2 and gap 0.5, the leader ends at -30.505, just beyond the
            // upper base at -30.5.
            var shortenedMiddle = new Point2D(middle.X, middle.Y + 0.99 * _distanceBetweenDescriptionAndMarker + _maxHeight);

            return new MarkerCollection(new List<ICurve2D>
            {
                new Line2D(origin, lineStart),
                new Line2D(lineStart, lineShortMiddle),
                new Line2D(lineShortMiddle, shortenedMiddle)
            });
        }
    }
}
