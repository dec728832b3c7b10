/*
 * Smooths a point sequence in the XY plane by adjusting the turning angle at each point and
 * nudging points along their normals, with each move bounded by an accuracy distance from the
 * original position. The constructor wraps the points in FairingElement objects and runs
 * FairPoints at once, so results are ready through OriginalPoints, FairedPoints,
 * DisplacementDistances and Error. FairPoints pads the list with wrap-around copies for closed
 * contours or mirrored points for open ones, then splits long lists into overlapping windows. For
 * each window it alternates ComputeTangents, which solves a tridiagonal system for per-point
 * angles, with Fairing, which moves points toward smoother angles. Windows share element objects
 * with the main list, so their moves accumulate there before the padding is stripped.
 */
using Nortabex.OCCTools.Extensions;
using math;
using System.Collections.Generic;
using System;
using System.Linq;

namespace Nortabex.OCCTools.Tools {

    public class PlanarPointSetFairing {

        /// <summary>
        /// Result codes kept in Error; FairPoints resets it to NoError, and a failed step
        /// overwrites it.
        /// </summary>
        public enum ErrorTypes {

            NoError,
            UnknownError,
            GaussCalculationFailed,
            NonRegularMatrix

        }

        /// <summary>
        /// Closed contours are sorted into small and large against the 400-element equation count
        /// in the constructor; FairPoints handles both closed kinds the same way.
        /// </summary>
        private enum TypeOfContourEnum {

            SmallClosedContour,
            LargeClosedContour,
            OpenContour

        }

        /// <summary>
        /// Holds every element in contour order; during FairPoints it also holds the padding
        /// elements, which a successful run removes at the end.
        /// </summary>
        private List<FairingElement> _fairingElements;

        /// <summary>
        /// GetRange copies the list but shares the element objects, so anything set through this
        /// window lands in _fairingElements.
        /// </summary>
        private List<FairingElement> _currentSetFairingElements;

        /// <summary>
        /// Axis for all signed angles and tangent rotations, which is why the fairing works in the
        /// XY plane.
        /// </summary>
        private gp.gp_Vec _refVec = new gp.gp_Vec(0, 0, 1);

        /// <summary>
        /// Largest distance a faired point may end up from its original point; Fairing clamps each
        /// normal move to stay within it.
        /// </summary>
        private double _accuracy;
        
        // If Points are in the form of an open contour, StartOffset is the number of duplicated Points that are added before the first
        // and after the last of the original Points to smooth out the surringding tangents.
        // If the Points are in the form of a closed contour the number of the first Points in the Point list is added at the end of 
        // the list.
        private int _startOffset = 30;

        /// <summary>
        /// Largest window solved as one linear system, and the threshold between small and large
        /// closed contours; FairPoints may lower it to Count / subParts.
        /// </summary>
        private int _numberOfEquations = 400;

        /// <summary>
        /// Number of ComputeTangents and Fairing rounds per window; the constructor replaces the
        /// default.
        /// </summary>
        private int _maxIterations = 5;
        private int _iterationStep;
        /// <summary>
        /// Index of the last element in the current window; the linear system has _nMax - 1
        /// unknowns.
        /// </summary>
        private int _nMax;
        private int _subParts = 1;
        private TypeOfContourEnum _typeOfContour;
        public ErrorTypes Error { get; private set; }

        /// <summary>
        /// Points must hold at least one element because indexes 0 and Count - 1 are read; the two
        /// tangents are stored on the first and last elements, and the open-contour padding is
        /// mirrored about axes built from them.
        /// </summary>
        public PlanarPointSetFairing(List<gp.gp_Pnt> points, gp.gp_Vec startTangent, gp.gp_Vec endTangent, double accuracy, int numberOfIterations, bool closed) {
            _fairingElements = new List<FairingElement>();

            foreach(var pnt in points) {
                _fairingElements.Add(new FairingElement(pnt));
            }
            _fairingElements[0].Tangent = startTangent;
            _fairingElements[_fairingElements.Count - 1].Tangent = endTangent;

            _maxIterations = numberOfIterations;
            _accuracy = accuracy;

            if(closed) {
                if(_fairingElements.Count >= _numberOfEquations) {
                    _typeOfContour = TypeOfContourEnum.LargeClosedContour;
                }
                else {
                    _typeOfContour = TypeOfContourEnum.SmallClosedContour;
                }
                // A closed contour must end on its start point; if the ends differ by more than
                // 1E-12, a copy of the first point is appended.
                if(!_fairingElements[0].OriginalPoint.IsEqual(_fairingElements[_fairingElements.Count - 1].OriginalPoint, 1E-12)) {
                    _fairingElements.Add(new FairingElement(points[0].MakeCopy()));
                }
            }
            else {
                _typeOfContour = TypeOfContourEnum.OpenContour;
            }

            FairPoints();
        }

        public List<gp.gp_Pnt> OriginalPoints {
            get {
                return _fairingElements.Select(fe => fe.OriginalPoint).ToList();
            }
        }

        public List<gp.gp_Pnt> FairedPoints {
            get {
                return _fairingElements.Select(fe => fe.FairedPoint).ToList();
            }
        }

        public List<double> DisplacementDistances {
            get {
                return _fairingElements.Select(fe => fe.DisplacementDistance).ToList();
            }
        }

        private void FairPoints() {
            try {
                Error = ErrorTypes.NoError;
                // Padding may not exceed half the list: with 10 elements an offset of 30 becomes
                // 5.
                if(_startOffset > _fairingElements.Count / 2.0) {
                    _startOffset = (int)Math.Floor(_fairingElements.Count / 2.0);
                }
                if(_typeOfContour == TypeOfContourEnum.SmallClosedContour | _typeOfContour == TypeOfContourEnum.LargeClosedContour) {
                    // Appends copies of elements 1 to _startOffset after the closing point,
                    // skipping element 0 because the last element already equals it, so the solve
                    // sees the contour continue past its seam.
                    _fairingElements.AddRange(_fairingElements.GetRange(1, _startOffset).Select(fe => new FairingElement(fe.OriginalPoint.MakeCopy())));
                }
                else {
                    // n is the start tangent turned by -90 degrees in the XY plane; a half turn
                    // about the axis through the first point along n reflects points across that
                    // line, so mirrored interior points extend the contour backward.
                    gp.gp_Vec n = new gp.gp_Vec(_fairingElements[0].Tangent.Y(), -1.0 * _fairingElements[0].Tangent.X(), 0);
                    gp.gp_Ax1 ax = new gp.gp_Ax1(_fairingElements[0].OriginalPoint, new gp.gp_Dir(n));

                    List<FairingElement> li = new List<FairingElement>();
                    // Inserting each mirror at the front reverses their order, so the padding runs
                    // from the mirror of element _startOffset down to the mirror of element 1,
                    // just before element 0.
                    for(int i = 1; i <= _startOffset; i++) {
                        li.Insert(0, new FairingElement(_fairingElements[i].OriginalPoint.Mirrored(ax)));
                    }

                    _fairingElements.InsertRange(0, li);

                    n = new gp.gp_Vec(_fairingElements[_fairingElements.Count - 1].Tangent.Y(), -1.0 * _fairingElements[_fairingElements.Count - 1].Tangent.X(), 0);
                    ax = new gp.gp_Ax1(_fairingElements[_fairingElements.Count - 1].OriginalPoint, new gp.gp_Dir(n));

                    li = new List<FairingElement>();
                    // Indexes have shifted by the front padding; walking back from the
                    // second-to-last element and appending keeps contour order beyond the last
                    // point.
                    for(int i = _fairingElements.Count - 2; i >= _fairingElements.Count - 1 - _startOffset; i += -1) {
                        li.Add(new FairingElement(_fairingElements[i].OriginalPoint.Mirrored(ax)));
                    }
                    _fairingElements.AddRange(li);
                }

                // Each run starts from the original positions, padding included.
                foreach(var fairingElement in _fairingElements) {
                    fairingElement.FairedPoint = fairingElement.OriginalPoint.MakeCopy();
                }

                _subParts = 1;
                // Example: 1000 elements give ceil(1000 / 400) = 3 parts of 1000 / 3 = 333
                // equations each.
                if(_fairingElements.Count > _numberOfEquations) {
                    _subParts = (int)Math.Ceiling(_fairingElements.Count / (double)_numberOfEquations);
                    _numberOfEquations = _fairingElements.Count / _subParts;
                }

                // Windows overlap by _startOffset elements at each inner edge. With 1000 elements,
                // 333 equations and offset 30, part 0 covers indexes 0 to 362, part 1 starts at
                // 303 with 393 elements, and part 2, where 3 * 333 + 60 is not below 1000, runs
                // from 636 to the end.
                for(int i = 0; i <= (_subParts - 1); i++) {
                    if(i == 0 && _subParts > 1) {
                        _currentSetFairingElements = _fairingElements.GetRange(i, _numberOfEquations + _startOffset);
                    }
                    else if((i + 1) * _numberOfEquations + 2 * _startOffset < _fairingElements.Count) {
                        _currentSetFairingElements = _fairingElements.GetRange(i * _numberOfEquations - _startOffset, _numberOfEquations + 2 * _startOffset);
                    }
                    else if(i == 0) {
                        // Reached when one part covers the list, so the whole list forms the
                        // window.
                        _currentSetFairingElements = _fairingElements.GetRange(0, _fairingElements.Count);
                    }
                    else {
                        _currentSetFairingElements = _fairingElements.GetRange(i * _numberOfEquations - _startOffset, _fairingElements.Count - i * _numberOfEquations + _startOffset);
                    }

                    _nMax = _currentSetFairingElements.Count - 1;

                    _iterationStep = 0;

                    // Each round recomputes chords and angles from the points the previous round
                    // moved.
                    while(_iterationStep < _maxIterations) {
                        ComputeTangents();
                        if(Error != ErrorTypes.NoError) {
                            // The calculation Failed, probably because a non-regular matrix. Because other faired pats cannot be used,
                            // return immediately.
                            return;
                        }
                        Fairing();
                        _iterationStep++;
                    }
                }
                if(_typeOfContour == TypeOfContourEnum.SmallClosedContour | _typeOfContour == TypeOfContourEnum.LargeClosedContour) {
                    // The first _startOffset / 2 elements (15 for an offset of 30) take the faired
                    // positions of their copies after the seam, counted from the closing point at
                    // Count - 1 - _startOffset, where the solve had neighbours on both sides; then
                    // the copies are dropped.
                    for(int i = 0; i <= (_startOffset / 2.0 - 1); i++) {
                        _fairingElements[i].FairedPoint = _fairingElements[_fairingElements.Count - 1 - _startOffset + i].FairedPoint.MakeCopy();
                    }
                    _fairingElements.RemoveRange(_fairingElements.Count - _startOffset, _startOffset);
                }
                else {
                    // Strips the mirrored padding from both ends and pins the first and last
                    // points to their original positions.
                    _fairingElements.RemoveRange(0, _startOffset);
                    _fairingElements.RemoveRange(_fairingElements.Count - _startOffset, _startOffset);

                    _fairingElements[0].FairedPoint = _fairingElements[0].OriginalPoint.MakeCopy();
                    _fairingElements[_fairingElements.Count - 1].FairedPoint = _fairingElements[_fairingElements.Count - 1].OriginalPoint.MakeCopy();
                }
            } catch {
                Error = ErrorTypes.UnknownError;
            }
        }

        /// <summary>
        /// Builds the tridiagonal system for the current window, solves it for Alpha of elements 1
        /// to _nMax - 1, splits each turning angle Theta into Alpha and Beta, and sets each
        /// interior tangent; on a singular matrix or a failed solve it sets Error and returns
        /// false.
        /// </summary>
        private bool ComputeTangents() {
            math.math_Matrix M;
            math.math_Vector H;
            double lambda;
            int i;
            math.math_Vector Solution;
            math.math_Gauss Gauss;

            // Berechnung der Kodenlängen und Sehenrichtungen (z.B. zwischen den Knoten)
            for(i = 1; i <= (_currentSetFairingElements.Count - 1); i += 1) {
                // Element i holds the unit chord and length of the segment ending at it; element 0
                // gets none.
                _currentSetFairingElements[i].Chord = new gp.gp_Vec(_currentSetFairingElements[i - 1].FairedPoint, _currentSetFairingElements[i].FairedPoint).Normalized();
                _currentSetFairingElements[i].Length = _currentSetFairingElements[i - 1].FairedPoint.Distance(_currentSetFairingElements[i].FairedPoint);
            }

            // Drehwinkel berechnen
            for(i = 1; i <= (_currentSetFairingElements.Count - 2); i += 1) {
                // Theta of element i is the signed turn about z from its incoming chord to its
                // outgoing one, so it exists only for elements 1 to Count - 2.
                _currentSetFairingElements[i].Theta = _currentSetFairingElements[i].Chord.AngleWithRef(_currentSetFairingElements[i + 1].Chord, _refVec);
            }

            // Aufbau des Gleichungssystems
            M = new math.math_Matrix(0, _nMax - 2, 0, _nMax - 2);
            // Rows 0 to _nMax - 2: a window of 363 elements has _nMax 362 and a 361 by 361 system.
            H = new math.math_Vector(0, _nMax - 2);
            lambda = 1.5;
            Solution = new math.math_Vector(0, 0);

            // Row j = i - 2 belongs to Alpha of element i - 1; each M.Set writes one 1-by-1 block,
            // giving a tridiagonal matrix whose weights are lambda or lambda + 1 divided by chord
            // lengths. The first row also uses Alpha of element 0 and the last row Beta of element
            // _nMax, values this method does not compute.
            for(i = 2; i <= _nMax; i += 1) {
                int ii = i - 2;
                int j = i - 2;
                if(ii > 0) {
                    // Ein Element links der Diagonalen
                    math.math_Matrix Ml = new math.math_Matrix(0, 0, 0, 0, lambda / _currentSetFairingElements[i - 1].Length);
                    M.Set(j, j, ii - 1, ii - 1, Ml);
                }

                // Auf der Diagonalen
                math.math_Matrix Md = new math.math_Matrix(0, 0, 0, 0, (lambda + 1) / _currentSetFairingElements[i-1].Length + (lambda + 1) / _currentSetFairingElements[i].Length);
                M.Set(j, j, ii, ii, Md);

                if(i < _nMax) {
                    // Ein Element rechts der Diagonalen
                    math.math_Matrix Mu = new math.math_Matrix(0, 0, 0, 0, lambda / _currentSetFairingElements[i].Length);
                    M.Set(j, j, ii + 1, ii + 1, Mu);
                }

                // Das Erstellen des rechten Vektors des Gleichungssystems bietet mehr Optionen:
                // 1. Die zwei bereits berechneten Fächentangenten an den Endknoten werden festgehalten
                // 2. Die Tangenten an den Endknoten werden mit der benachbarten Faserrichtung fortgesetzt
                if(i == 2) {
                    // 1. 
                    Solution = new math.math_Vector(j, j, (lambda + 1) / _currentSetFairingElements[i - 1].Length * _currentSetFairingElements[i - 1].Theta + lambda / _currentSetFairingElements[i].Length * _currentSetFairingElements[i].Theta - lambda / _currentSetFairingElements[i - 1].Length * _currentSetFairingElements[i - 2].Alpha);
                }
                else if(i == _nMax) {
                    // 1. 
                    Solution = new math.math_Vector(j, j, (lambda + 1) / _currentSetFairingElements[i - 1].Length * _currentSetFairingElements[i - 1].Theta + lambda / _currentSetFairingElements[i].Length * _currentSetFairingElements[i].Beta);
                }
                else {
                    // 2. 
                    Solution = new math.math_Vector(j, j, (lambda + 1) / _currentSetFairingElements[i - 1].Length * _currentSetFairingElements[i - 1].Theta + lambda / _currentSetFairingElements[i].Length * _currentSetFairingElements[i].Theta);
                }
                H.Set(j, j, Solution);
            }

            // Lösen des Gleichungssystems
            Gauss = new math.math_Gauss(M);
            // The inverted M is never read afterwards; the call makes a singular matrix raise and
            // be reported as NonRegularMatrix, and the Gauss object was built before it.
            try {
                M.Inverse();
            } catch {
                Error = ErrorTypes.NonRegularMatrix;
                return false;
            }

            // Solve overwrites H with the solution, so H.Value(j) is Alpha of element j + 1.
            Gauss.Solve(ref H);
            if(Gauss.IsDone()) {
                for(i = 1; i <= _nMax-1; i += 1) {
                    int j = i - 1;
                    _currentSetFairingElements[i].Alpha = H.Value(j);
                    // Beta is the rest of the turn; rotating the incoming chord by Beta about z
                    // gives the tangent, leaving Alpha between tangent and outgoing chord.
                    _currentSetFairingElements[i].Beta = _currentSetFairingElements[i].Theta - _currentSetFairingElements[i].Alpha;
                    _currentSetFairingElements[i].Tangent = (new gp.gp_Vec(_currentSetFairingElements[i - 1].FairedPoint, _currentSetFairingElements[i].FairedPoint)).Rotated(new gp.gp_Ax1(new gp.gp_Pnt(0, 0, 0), new gp.gp_Dir(_refVec)), _currentSetFairingElements[i].Beta).Normalized();
                }
            }
            else {
                Error = ErrorTypes.GaussCalculationFailed;
                return false;
            }
            
            // Reached only after a successful solve; exceptions from disposing the native objects
            // are ignored.
            try {
                M.Dispose();
                H.Dispose();
            } catch {
                // catch for M.Dispose() and H.dispos()
            };
            
            return true;
        }

        /// <summary>
        /// Uses the Alpha, Beta, Length and Tangent values ComputeTangents just set; runs from
        /// element 2 to _nMax - 2 so both neighbours have them, moves element i - 1 and stores the
        /// new angle on element i.
        /// </summary>
        private void Fairing() {
            double kl, kr;
            // Relaxation factor: each pass moves Alpha only r / 2 of the way toward its weighted
            // neighbour sum.
            double r = 0.2;
            double phi;
            double deviation;
            double d_max;
            double d_min;
            double d_new;
            gp.gp_Vec c;
            gp.gp_Vec normal_vec;
            for(int i = 2, loopTo = _nMax-2; i <= loopTo; i += 1) {
                // When Alpha and Beta share a sign at all three elements, strictly at element i,
                // the weights use the angle-split ratios; otherwise they are plain chord-length
                // ratios.
                if(_currentSetFairingElements[i - 1].Alpha * _currentSetFairingElements[i - 1].Beta >= 0    // Die Tangenten an drei hintereinander folgenden Sehnen im 1. oder 3. Quadrant
                    & _currentSetFairingElements[i].Alpha * _currentSetFairingElements[i].Beta > 0
                    & _currentSetFairingElements[i + 1].Alpha * _currentSetFairingElements[i + 1].Beta >= 0) {
                    kl = (((_currentSetFairingElements[i - 1].Alpha + _currentSetFairingElements[i - 1].Beta) * _currentSetFairingElements[i].Beta)
                                / (((_currentSetFairingElements[i].Alpha + _currentSetFairingElements[i].Beta) * _currentSetFairingElements[i - 1].Beta))
                                * (_currentSetFairingElements[i].Length / _currentSetFairingElements[i - 1].Length));
                    kr = (((_currentSetFairingElements[i + 1].Alpha + _currentSetFairingElements[i + 1].Beta) * _currentSetFairingElements[i].Beta)
                                / (((_currentSetFairingElements[i].Alpha + _currentSetFairingElements[i].Beta) * _currentSetFairingElements[i + 1].Beta))
                                * (_currentSetFairingElements[i].Length / _currentSetFairingElements[i + 1].Length));
                }
                else {
                    kl = (_currentSetFairingElements[i].Length) / (_currentSetFairingElements[i - 1].Length);
                    kr = (_currentSetFairingElements[i].Length) / (_currentSetFairingElements[i + 1].Length);
                }
                // Example with kl = kr = 1: Alpha 0.1 with neighbours 0.05 and 0.05 gives 0.1 +
                // (0.05 + 0.05 - 0.2) * 0.1 = 0.09.
                phi = _currentSetFairingElements[i].Alpha + (kl * _currentSetFairingElements[i - 1].Alpha + kr * _currentSetFairingElements[i + 1].Alpha  - 2 * _currentSetFairingElements[i].Alpha) * r / 2;

                // Bestimmung maximaler Abstand auf der Normalen
                d_max = -1.0 * _currentSetFairingElements[i].Length * (Math.Cos(_currentSetFairingElements[i].Alpha) * Math.Tan(phi) - Math.Sin(_currentSetFairingElements[i].Alpha));

                // Bestimmung maximaler Abstand auf der Normalen
                c = new gp.gp_Vec(_currentSetFairingElements[i - 1].OriginalPoint, _currentSetFairingElements[i-1].FairedPoint);
                // d_max, from chord length and both angles, is zero when phi equals Alpha.
                // normal_vec is the tangent of element i - 1 turned by -90 degrees about z, and c
                // is how far that point already sits from its original.
                normal_vec = _currentSetFairingElements[i - 1].Tangent.Rotated(new gp.gp_Ax1(_currentSetFairingElements[i - 1].FairedPoint, new gp.gp_Dir(_refVec)), -Math.PI / 2).Normalized();
                // d_min and d_new are the roots of |c + d * normal_vec| = accuracy, so any move
                // between them keeps the point within accuracy; when the part of c across the
                // normal exceeds accuracy the radicand is negative and Math.Sqrt returns NaN.
                deviation = Math.Sqrt(Math.Pow(c.Dot(normal_vec), 2) - c.Dot(c) + Math.Pow(_accuracy, 2));
                d_min = -1.0 * c.Dot(normal_vec) - deviation;
                d_new = -1.0 * c.Dot(normal_vec) + deviation;
                // Clamps d_max into the range from d_min to d_new: with roots -0.2 and 0.3, a
                // d_max of 0.5 becomes 0.3 and -0.4 becomes -0.2.
                if(d_max < d_min) {
                    d_new = d_min;
                }
                else if(d_max > d_new) {
                    d_new = d_new;
                }
                else {
                    d_new = d_max;
                }

                _currentSetFairingElements[i-1].FairedPoint = _currentSetFairingElements[i-1].FairedPoint.Translated(normal_vec.Multiplied(d_new));
                // The next loop step reads this updated Alpha as its left neighbour, and the moved
                // point feeds the next round's chords.
                _currentSetFairingElements[i].Alpha = phi;
            }
        }
    }
}
