/*
 * Smooths an ordered planar point list, moving each point at most _accuracy from its input
 * position. The constructor wraps the points in FairingElement objects, closes a closed contour if
 * needed and runs FairPoints at once. FairPoints pads the list past its ends, splits long lists
 * into overlapping windows, repeats ComputeTangents then Fairing per window, and strips the
 * padding. ComputeTangents sets up a tridiagonal system whose solution
 * CalculateAlphasBetasAndTangents stores as Alpha, Beta and a tangent per element. Fairing then
 * smooths the Alphas and shifts points sideways to match. Failures end the run and are reported
 * through Error.
 */
namespace Nortabex.Geometry.Tools.Fairing
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Core.Classes;
    using Annotations;
    using Common;
    using Core.Classes.Curves;
    using Core.Extensions;
    using gp;
    using math;

    [ExcludedFromCodeAnalysis]
    public class PlanarPointSetFairing
    {
        /// <summary>
        /// Working list: the input points, plus padding that FairPoints adds and removes again; for
        /// closed sets it may also hold an appended copy of the first point.
        /// </summary>
        private readonly List<FairingElement> _fairingElements;

        /// <summary>
        /// Largest distance a faired point may end up from its original point; Fairing clamps every
        /// shift to it.
        /// </summary>
        private readonly double _accuracy;

        private readonly int _maxIterations;

        private readonly IVector _refVec = new Vector(0, 0, 1);

        private readonly TypeOfPlanarPointSet _typeOfPlanarPointSet;

        /// <summary>
        /// Diagnostic text files are written only when this is true.
        /// </summary>
        private readonly bool _writeFiles = false;

        /// <summary>
        /// Number of padding elements placed beyond each end; FairPoints lowers it to at most half
        /// the element count.
        /// </summary>
        private int _startOffset = 30;

        /// <summary>
        /// Before FairPoints this is the size threshold between small and large closed contours;
        /// when a set is split, FairPoints reassigns it to the per-window element count.
        /// </summary>
        private int _numberOfEquations = 400;

        /// <summary>
        /// GetRange returns a new list that refers to the same FairingElement objects, so changes
        /// made through a window reach _fairingElements.
        /// </summary>
        private List<FairingElement> _currentSetFairingElements;

        private int _iterationStep;

        /// <summary>
        /// Last index of the current window; the linear system has _nMax − 1 unknowns.
        /// </summary>
        private int _nMax;

        private int _subParts = 1;

        public PlanarPointSetFairing(
            List<IPoint> points,
            IVector startTangent,
            IVector endTangent,
            double accuracy,
            int numberOfIterations,
            bool closed)
        {
            _fairingElements = new List<FairingElement>();

            foreach (var point in points)
            {
                _fairingElements.Add(new FairingElement(point));
            }

            // An empty points list throws at these indexers. The tangents are placed before any
            // closing point is appended, so for closed input the end tangent sits on the original
            // last element.
            _fairingElements[0].Tangent = startTangent;
            _fairingElements[_fairingElements.Count - 1].Tangent = endTangent;

            _maxIterations = numberOfIterations;
            _accuracy = accuracy;

            if (closed)
            {
                // Classification compares the count before any closing point is added with 400.
                _typeOfPlanarPointSet = _fairingElements.Count < _numberOfEquations
                                            ? TypeOfPlanarPointSet.SmallClosedContour
                                            : TypeOfPlanarPointSet.LargeClosedContour;
                
                const double tol = 0.000000000001;

                // A closed set whose first and last points differ by more than 1e-12 is closed by
                // appending a copy of the first point.
                if (!_fairingElements[0].OriginalPoint.IsEqual(_fairingElements[_fairingElements.Count - 1].OriginalPoint, tol))
                {
                    _fairingElements.Add(new FairingElement(new Point(points[0])));
                }
            }
            else
            {
                _typeOfPlanarPointSet = TypeOfPlanarPointSet.OpenContour;
            }

            // Fairing runs inside the constructor, so results and Error are ready once it returns.
            FairPoints();
        }

        public PlanarPointSetFairingError Error { get; private set; }

        public List<IPoint> OriginalPoints => _fairingElements.Select(fe => fe.OriginalPoint).ToList();

        public List<IPoint> FairedPoints => _fairingElements.Select(fe => fe.FairedPoint).ToList();

        public List<double> DisplacementDistances => _fairingElements.Select(fe => fe.DisplacementDistance).ToList();

        public void FairPoints()
        {
            try
            {
                Error = PlanarPointSetFairingError.NoError;
                // Padding cannot exceed half the elements, e.g. 21 elements give floor(10.5) = 10.
                if (_startOffset > _fairingElements.Count / 2d)
                {
                    _startOffset = (int)Math.Floor(_fairingElements.Count / 2d);
                }

                if (_typeOfPlanarPointSet == TypeOfPlanarPointSet.SmallClosedContour
                    || _typeOfPlanarPointSet == TypeOfPlanarPointSet.LargeClosedContour)
                {
                    // Copies of the elements after the first are appended, so the last point
                    // gets real neighbours past the seam. They are new objects, faired apart
                    // from elements 1 to _startOffset.
                    _fairingElements.AddRange(_fairingElements.GetRange(1, _startOffset).Select(x => new FairingElement(new Point(x.OriginalPoint))));
                }
                else
                {
                    // Open set: the points after the first are mirrored across an axis through the
                    // first point whose direction is the start tangent turned a quarter turn in
                    // XY. This gives the solver neighbours beyond the end.
                    IVector tempVec = new Vector(_fairingElements[0].Tangent.Y, -_fairingElements[0].Tangent.X, 0);

                    var axis = new SimpleAxis(_fairingElements[0].OriginalPoint, tempVec);

                    var tempFairingElements = new List<FairingElement>();
                    // Inserting each mirror at the front reverses their order, e.g. with offset 3
                    // the list starts m3, m2, m1, P0, so the mirror of P1 sits next to P0.
                    for (var i = 1; i <= _startOffset; i++)
                    {
                        tempFairingElements.Insert(
                            0,
                            new FairingElement(_fairingElements[i].OriginalPoint.Mirror(axis)));
                    }

                    _fairingElements.InsertRange(0, tempFairingElements);

                    // The same at the far end, using the end tangent: the loop visits the
                    // _startOffset elements before the last one, nearest first, and appends their
                    // mirrors in that order.
                    tempVec = new Vector(
                        _fairingElements[_fairingElements.Count - 1].Tangent.Y,
                        -_fairingElements[_fairingElements.Count - 1].Tangent.X,
                        0);

                    axis = new SimpleAxis(
                        _fairingElements[_fairingElements.Count - 1].OriginalPoint,
                        tempVec);

                    tempFairingElements = new List<FairingElement>();

                    for (var j = _fairingElements.Count - 2;
                         j >= _fairingElements.Count - 1 - _startOffset;
                         j--)
                    {
                        tempFairingElements.Add(new FairingElement(_fairingElements[j].OriginalPoint.Mirror(axis)));
                    }

                    _fairingElements.AddRange(tempFairingElements);
                }

                foreach (var fairingElement in _fairingElements)
                {
                    // Faired points start as copies of the originals; every later move acts on
                    // these.
                    fairingElement.FairedPoint = new Point(fairingElement.OriginalPoint);
                }

                _subParts = 1;
                // Large sets are split into _subParts windows of about _numberOfEquations elements
                // each, e.g. 950 elements give 3 parts of 316 (integer division).
                if (_fairingElements.Count > _numberOfEquations)
                {
                    _subParts = (int)Math.Ceiling(_fairingElements.Count / (double)_numberOfEquations);
                    _numberOfEquations = _fairingElements.Count / _subParts;
                }

                for (var counter = 0; counter < _subParts; counter++)
                {
                    // Windows overlap by 2·_startOffset. With 950 elements, 316 per part and
                    // offset 30, part 0 takes [0, 346) and part 1 starts at 286 with 376 elements.
                    // Part 2 fails 3·316 + 60 < 950 and takes the 348 elements from 602 to the
                    // end.
                    if (counter == 0 && _subParts > 1)
                    {
                        _currentSetFairingElements =
                            _fairingElements.GetRange(counter, _numberOfEquations + _startOffset);
                    }
                    else if ((counter + 1) * _numberOfEquations + 2 * _startOffset < _fairingElements.Count)
                    {
                        _currentSetFairingElements = _fairingElements.GetRange(
                            counter * _numberOfEquations - _startOffset,
                            _numberOfEquations + 2 * _startOffset);
                    }
                    else
                    {
                        // A single part covers the whole list. Windows run one after another on
                        // shared elements, so a later window starts from the points an earlier one
                        // moved in the overlap.
                        _currentSetFairingElements = counter == 0
                                                         ? _fairingElements.GetRange(0, _fairingElements.Count)
                                                         : _fairingElements.GetRange(
                                                             counter * _numberOfEquations - _startOffset,
                                                             _fairingElements.Count - counter * _numberOfEquations
                                                             + _startOffset);
                    }

                    _nMax = _currentSetFairingElements.Count - 1;

                    _iterationStep = 0;
                    // Each iteration recomputes angles from the current faired points and then
                    // shifts points. Failure is read from Error, not from the return value of
                    // ComputeTangents.
                    while (_iterationStep < _maxIterations)
                    {
                        ComputeTangents();

                        if (Error == PlanarPointSetFairingError.NoError)
                        {
                            Fairing();
                        }
                        else
                        {
                            // This return skips the trimming below, so the list keeps its padding
                            // elements.
                            return;
                        }

                        _iterationStep++;
                    }
                }

                if (_typeOfPlanarPointSet == TypeOfPlanarPointSet.SmallClosedContour
                    || _typeOfPlanarPointSet == TypeOfPlanarPointSet.LargeClosedContour)
                {
                    // Closed set: the first _startOffset/2 elements take the positions faired for
                    // their counterparts past the seam. Index Count − 1 − _startOffset + c is the
                    // last unpadded element, which matches element 0, for c = 0, and the appended
                    // copy of element c after that; an offset of 30 copies 15 positions.
                    for (var counter = 0; counter < _startOffset / 2; counter++)
                    {
                        _fairingElements[counter].FairedPoint = new Point(
                            _fairingElements[_fairingElements.Count - 1 - _startOffset + counter].FairedPoint);
                    }

                    // Drops the appended copies; a closing copy of the first point stays in the
                    // list.
                    _fairingElements.RemoveRange(_fairingElements.Count - _startOffset, _startOffset);
                }
                else
                {
                    // Open set: both paddings are stripped, then the end points are pinned to
                    // their originals so the ends never move.
                    _fairingElements.RemoveRange(0, _startOffset);

                    _fairingElements.RemoveRange(_fairingElements.Count - _startOffset, _startOffset);

                    _fairingElements[0].FairedPoint = new Point(_fairingElements[0].OriginalPoint);
                    _fairingElements[_fairingElements.Count - 1].FairedPoint =
                        new Point(_fairingElements[_fairingElements.Count - 1].OriginalPoint);
                }
            }
            catch
            {
                // Any exception in the run is reported as UnknownError instead of propagating.
                Error = PlanarPointSetFairingError.UnknownError;
            }
        }

        /// <summary>
        /// Chord[i] and Length[i] describe the segment from element i − 1 to i, so element 0 gets
        /// neither here.
        /// </summary>
        public bool ComputeTangents()
        {
            for (var i = 1; i < _currentSetFairingElements.Count; i++)
            {
                _currentSetFairingElements[i].Chord =
                    new Vector(
                        _currentSetFairingElements[i - 1].FairedPoint,
                        _currentSetFairingElements[i].FairedPoint).Normalize();
                _currentSetFairingElements[i].Length =
                    _currentSetFairingElements[i - 1].FairedPoint.Distance(_currentSetFairingElements[i].FairedPoint);
            }

            for (var i = 1; i < _currentSetFairingElements.Count - 1; i++)
            {
                // Theta[i] is the angle between the incoming and outgoing chords at interior
                // element i, measured about the z axis.
                _currentSetFairingElements[i].Theta = _currentSetFairingElements[i].Chord.GetIntersectionAngleWithRef(
                    _currentSetFairingElements[i + 1].Chord,
                    _refVec);
            }

            // Unknowns 0 to _nMax − 2 are the Alphas of elements 1 to _nMax − 1, and row j − 2
            // belongs to element j − 1. The system is non-empty only with at least three window
            // elements.
            var matrixM = new math_Matrix(0, _nMax - 2, 0, _nMax - 2);
            var vecH = new math_Vector(0, _nMax - 2);

            // Weight of the neighbouring unknowns; the diagonal uses k + 1.
            const double k = 1.5;

            for (var j = 2; j <= _nMax; j++)
            {
                var x = j - 2;
                var y = j - 2;
                if (x > 0)
                {
                    // The coupling to the previous unknown is weighted by k / Length[j - 1].
                    var matrix1 = new math_Matrix(0, 0, 0, 0, k / _currentSetFairingElements[j - 1].Length);
                    // math_Matrix(0, 0, 0, 0, v) is a 1×1 matrix holding v; Set copies it into
                    // cell (y, x − 1).
                    matrixM.Set(y, y, x - 1, x - 1, matrix1);
                }

                // The diagonal is (k + 1)/Length[j − 1] + (k + 1)/Length[j]. The upper neighbour
                // k/Length[j] equals the next row's lower entry, so the matrix is symmetric; with
                // all lengths 1 it has 5 on the diagonal and 1.5 beside it. A zero Length from
                // coincident faired points makes these entries infinite.
                var matrix2 = new math_Matrix(
                    0,
                    0,
                    0,
                    0,
                    (k + 1) / _currentSetFairingElements[j - 1].Length + (k + 1)
                    / _currentSetFairingElements[j].Length);
                matrixM.Set(y, y, x, x, matrix2);

                if (j < _nMax)
                {
                    var matrix3 = new math_Matrix(0, 0, 0, 0, k / _currentSetFairingElements[j].Length);
                    matrixM.Set(y, y, x + 1, x + 1, matrix3);
                }

                math_Vector vector;
                // The first row moves the stored alpha of element 0 to the right-hand side. The
                // last row adds the stored beta of element _nMax. Both are whatever the elements
                // hold at this point, which is zero on a fresh element.
                if (j == 2)
                {
                    vector = new math_Vector(
                        y,
                        y,
                        (k + 1) / _currentSetFairingElements[j - 1].Length * _currentSetFairingElements[j - 1].Theta + k
                        / _currentSetFairingElements[j].Length * _currentSetFairingElements[j].Theta - k
                        / _currentSetFairingElements[j - 1].Length * _currentSetFairingElements[j - 2].Alpha);
                }
                else if (j == _nMax)
                {
                    vector = new math_Vector(
                        y,
                        y,
                        (k + 1) / _currentSetFairingElements[j - 1].Length * _currentSetFairingElements[j - 1].Theta + k
                        / _currentSetFairingElements[j].Length * _currentSetFairingElements[j].Beta);
                }
                else
                {
                    // Interior rows: (k + 1)·Theta[j − 1]/Length[j − 1] + k·Theta[j]/Length[j].
                    vector = new math_Vector(
                        y,
                        y,
                        (k + 1) / _currentSetFairingElements[j - 1].Length * _currentSetFairingElements[j - 1].Theta + k
                        / _currentSetFairingElements[j].Length * _currentSetFairingElements[j].Theta);
                }

                vecH.Set(y, y, vector);
            }

            return CalculateAlphasBetasAndTangents(matrixM, vecH);
        }

        /// <summary>
        /// Solves M·x = H by Gauss elimination and writes the result back. Alpha comes from x and
        /// Beta = Theta − Alpha, so each interior turning angle is split in two. The new tangent is
        /// the incoming chord turned by Beta about z.
        /// </summary>
        public bool CalculateAlphasBetasAndTangents(math_Matrix matrixM, math_Vector vecH)
        {
            var gauss = new math_Gauss(matrixM);
            try
            {
                // Only whether Inverse throws is used: an exception marks the matrix as not
                // regular.
                matrixM.Inverse();
            }
            catch
            {
                Error = PlanarPointSetFairingError.NonRegularMatrix;
                return false;
            }

            // Solve overwrites vecH with the solution.
            gauss.Solve(ref vecH);

            if (gauss.IsDone())
            {
                var counter = 0;
                // Only elements 1 to _nMax − 1 get new values; the window ends keep their Alpha,
                // Beta and Tangent.
                for (var i = 1; i < _nMax; i++)
                {
                    _currentSetFairingElements[i].Alpha = vecH.Value(counter);
                    _currentSetFairingElements[i].Beta = _currentSetFairingElements[i].Theta
                                                          - _currentSetFairingElements[i].Alpha;
                    _currentSetFairingElements[i].Tangent = new Vector(
                        _currentSetFairingElements[i - 1].FairedPoint,
                        _currentSetFairingElements[i].FairedPoint).Rotate(_refVec, _currentSetFairingElements[i].Beta).Normalize();

                    counter++;
                }

                // Diagnostic output of the angles and curvature estimates; these loops index
                // _fairingElements, not the current window.
                if (_writeFiles)
                {
                    if (_iterationStep == 0)
                    {
                        using (var writer = new StreamWriter(@"C:/alpha.txt"))
                        {
                            foreach (var fairingElement in _fairingElements)
                            {
                                writer.WriteLine(
                                    $"{fairingElement.Alpha}\t{fairingElement.Beta}\t{fairingElement.Theta}");
                            }
                        }
                    }

                    if (_iterationStep == 0 || _iterationStep == _maxIterations - 1)
                    {
                        double tempValue1 = 0, tempValue2 = 0;

                        var k = new List<double>();
                        for (var i = 0; i < _nMax; i++)
                        {
                            if (_fairingElements[i].Alpha * _fairingElements[i].Beta >= 0
                                || _fairingElements[i + 1].Alpha * _fairingElements[i + 1].Beta >= 0)
                            {
                                if (i > 0)
                                {
                                    tempValue2 =
                                        (_fairingElements[i].Alpha + _fairingElements[i].Beta)
                                        * _fairingElements[i].Beta
                                        / (_fairingElements[i].Length * _fairingElements[i].Alpha);
                                }

                                if (i < _nMax)
                                {
                                    tempValue1 = (_fairingElements[i + 1].Alpha + _fairingElements[i + 1].Beta)
                                                  * _fairingElements[i + 1].Alpha
                                                  / (_fairingElements[i + 1].Length * _fairingElements[i + 1].Beta);
                                }
                            }
                            else
                            {
                                if (i > 0)
                                {
                                    tempValue2 = 2 * _fairingElements[i].Beta / _fairingElements[i].Length;
                                }

                                if (i < _nMax)
                                {
                                    tempValue1 = 2 * _fairingElements[i + 1].Alpha / _fairingElements[i + 1].Length;
                                }
                            }

                            if (i == 0)
                            {
                                k.Add(tempValue1);
                            }
                            else if (i == _nMax)
                            {
                                k.Add(tempValue2);
                            }
                            else
                            {
                                k.Add((tempValue2 + tempValue1) / 2);
                            }
                        }

                        if (_iterationStep == 0)
                        {
                            using (var writer = new StreamWriter(@"C:/k_before.txt"))
                            {
                                for (var i = 0; i < k.Count - 1; i++)
                                {
                                    writer.WriteLine(k[i]);
                                }
                            }
                        }
                        else
                        {
                            using (var writer = new StreamWriter(@"C:/k_after.txt"))
                            {
                                for (var i = 0; i < k.Count - 1; i++)
                                {
                                    writer.WriteLine(k[i]);
                                }
                            }
                        }
                    }
                }
            }

            else
            {
                // On failure the matrix and right-hand side are not disposed, and they can be
                // dumped to files.
                Error = PlanarPointSetFairingError.GaussCalculationFailed;
                if (_writeFiles)
                {
                    WriteMatrixToFile(matrixM, @"C:/M.txt");
                    WriteMathVectorToFile(vecH, @"C:/H.txt");
                }

                return false;
            }

            // Exceptions from Dispose are ignored, so a solved system always returns true.
            try
            {
                matrixM.Dispose();
                vecH.Dispose();
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// One smoothing sweep over elements 2 to _nMax − 2. Each Alpha is pulled toward a weighted
        /// mix of its neighbours, and the point before it is shifted sideways to match, staying
        /// within _accuracy of its original.
        /// </summary>
        private void Fairing()
        {
            // Step size; the update below uses k/2 = 0.1.
            const double k = 0.2;

            var kList = new List<double>();

            var n = _nMax;
            for (var i = 2; i < n - 1; i++)
            {
                double d1, d2;

                // When Alpha and Beta share a sign at all three elements, the weights combine
                // Alpha + Beta and Beta ratios with the length ratio; otherwise they are plain
                // length ratios.
                if (_currentSetFairingElements[i - 1].Alpha * _currentSetFairingElements[i - 1].Beta >= 0
                    && _currentSetFairingElements[i].Alpha * _currentSetFairingElements[i].Beta > 0
                    && _currentSetFairingElements[i + 1].Alpha * _currentSetFairingElements[i + 1].Beta >= 0)
                {
                    d1 = (_currentSetFairingElements[i - 1].Alpha + _currentSetFairingElements[i - 1].Beta)
                         * _currentSetFairingElements[i].Beta
                         / (
                            (_currentSetFairingElements[i].Alpha + _currentSetFairingElements[i].Beta) * _currentSetFairingElements[
                                i - 1].Beta) * _currentSetFairingElements[i].Length / _currentSetFairingElements[i - 1].Length;
                    d2 = (_currentSetFairingElements[i + 1].Alpha + _currentSetFairingElements[i + 1].Beta)
                         * _currentSetFairingElements[i].Beta
                         / (
                            (_currentSetFairingElements[i].Alpha + _currentSetFairingElements[i].Beta) * _currentSetFairingElements[
                                i + 1].Beta) * _currentSetFairingElements[i].Length / _currentSetFairingElements[i + 1].Length;

                    // kList only feeds the diagnostic files.
                    kList.Add(
                        (_currentSetFairingElements[i + 1].Alpha + _currentSetFairingElements[i + 1].Beta)
                        * _currentSetFairingElements[i + 1].Alpha / (_currentSetFairingElements[i + 1].Length
                                                            * _currentSetFairingElements[i + 1].Beta));
                }
                else
                {
                    d1 = _currentSetFairingElements[i].Length / _currentSetFairingElements[i - 1].Length;
                    d2 = _currentSetFairingElements[i].Length / _currentSetFairingElements[i + 1].Length;
                    kList.Add(2 * _currentSetFairingElements[i + 1].Alpha / _currentSetFairingElements[i + 1].Length);
                }

                // Elements are updated in order, so Alpha[i − 1] already holds this sweep's value.
                // Example on the length-ratio branch with equal lengths: Alphas 0.1, 0.3, 0.1 give
                // 0.3 + (0.1 + 0.1 − 0.6)·0.1 = 0.26.
                var newAlpha = _currentSetFairingElements[i].Alpha + (d1 * _currentSetFairingElements[i - 1].Alpha
                                                           + d2 * _currentSetFairingElements[i + 1].Alpha - 2
                                                           * _currentSetFairingElements[i].Alpha) * k / 2;
                // Signed shift along vecTangent, from Length[i] and the old and new Alpha: s =
                // −Length·(cos α·tan α′ − sin α).
                var s = -_currentSetFairingElements[i].Length * (Math.Cos(_currentSetFairingElements[i].Alpha)
                                                       * Math.Tan(newAlpha) - Math.Sin(_currentSetFairingElements[i].Alpha));

                // Displacement of point i − 1 from its original so far, and the unit direction it
                // moves along: its tangent turned −90° about z.
                var vec = new Vector(
                    _currentSetFairingElements[i - 1].OriginalPoint,
                    _currentSetFairingElements[i - 1].FairedPoint).GpVector;
                var vecTangent =
                    ((Vector)_currentSetFairingElements[i - 1].Tangent.Rotate(_refVec, -Math.PI / 2).Normalize()).GpVector;


                // The shifts keeping |vec + s·n| ≤ _accuracy solve s² + 2s(vec·n) + vec·vec −
                // accuracy² ≤ 0, which gives [sMin, sMax]; with vec = 0 this is [−accuracy,
                // accuracy]. A negative radicand gives NaN, and then both tests below fail, so s
                // is used unchanged.
                var a = Math.Sqrt(Math.Pow(vec.Dot(vecTangent), 2) - vec.Dot(vec) + Math.Pow(_accuracy, 2));
                var sMin = -vec.Dot(vecTangent) - a;
                var sMax = -vec.Dot(vecTangent) + a;

                double offset;

                if (s < sMin)
                {
                    offset = sMin;
                }
                else if (s > sMax)
                {
                    offset = sMax;
                }
                else
                {
                    offset = s;
                }

                // The moved point is i − 1, while the new angle is stored on element i.
                _currentSetFairingElements[i - 1].FairedPoint =
                    _currentSetFairingElements[i - 1].FairedPoint.Translate(new Vector(vecTangent).Multiply(offset));
                _currentSetFairingElements[i].Alpha = newAlpha;
            }

            if (_writeFiles)
            {
                if (_iterationStep == 0)
                {
                    WriteValuesToFile(kList, @"C:/k_before.txt");
                }
                else
                {
                    WriteValuesToFile(kList, @"C:/k_after.txt");
                    WritePointsToFile(_fairingElements.Select(f => f.FairedPoint), @"C:/corr.txt");
                }
            }
        }

        /// <summary>
        /// Writes one value per line.
        /// </summary>
        private static void WriteValuesToFile(IEnumerable<double> values, string path)
        {
            using (var writer = new StreamWriter(path))
            {
                foreach (var value in values)
                {
                    writer.WriteLine(value);
                }
            }
        }

        /// <summary>
        /// Writes X and Y tab-separated, one point per line; Z is not written.
        /// </summary>
        private static void WritePointsToFile(IEnumerable<IPoint> points, string path)
        {
            using (var writer = new StreamWriter(path))
            {
                foreach (var point in points)
                {
                    writer.WriteLine($"{point.X}\t{point.Y}");
                }
            }
        }

        /// <summary>
        /// Writes row by row over the matrix's own index bounds, with each entry followed by a tab
        /// and each row ended by CRLF.
        /// </summary>
        private static void WriteMatrixToFile(math_Matrix matrix, string path)
        {
            using (var writer = new StreamWriter(path))
            {
                for (var i = matrix.LowerRow(); i <= matrix.UpperRow(); i++)
                {
                    for (var j = matrix.LowerCol(); j <= matrix.UpperCol(); j++)
                    {
                        writer.Write($"{matrix.Value(i, j)}\t");
                    }

                    writer.Write("\r\n");
                }
            }
        }

        private static void WriteMathVectorToFile(math_Vector vector, string path)
        {
            using (var writer = new StreamWriter(path))
            {
                for (var i = vector.Lower(); i <= vector.Upper(); i++)
                {
                    writer.WriteLine(vector.Value(i));
                }
            }
        }
    }
}
