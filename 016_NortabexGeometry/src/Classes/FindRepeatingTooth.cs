using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;

// ReSharper disable once CheckNamespace
namespace Nortabex.Geometry.Classes
{
    /// <summary>
    ///     This class helps to find a repeating tooth on a polyline for spline profile generation.
    ///     Tooth looks like this: --______--
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class FindRepeatingTooth
    {
        /// <summary>
        ///     Tolerance. The default is 1e-8.
        /// </summary>
        private const double Tolerance = 1e-8;

        /// <summary>
        ///     The _tooth profile.
        /// </summary>
        private readonly List<ICurve> _toothProfile;

        /// <summary>
        ///     The _pitch.
        /// </summary>
        private readonly double _pitch;

        /// <summary>
        /// Initializes a new instance of the <see cref="FindRepeatingTooth"/> class.
        /// </summary>
        /// <param name="toothProfile">
        /// The tooth profile.
        /// </param>
        /// <param name="pitch">
        /// The pitch.
        /// </param>
        public FindRepeatingTooth(List<ICurve> toothProfile, double pitch)
        {
            _toothProfile = toothProfile;
            // The pitch is corrected once here, so every later match uses the corrected value.
            _pitch = GetCorrectPitchFromRoundedValueBasedOnTeethPerInch(pitch);
        }

        /// <summary>
        /// The get correct pitch from rounded value based on teeth per inch.
        /// </summary>
        /// <param name="pitch">
        /// The pitch.
        /// </param>
        /// <returns>
        /// The <see cref="double"/>.
        /// </returns>
        public static double GetCorrectPitchFromRoundedValueBasedOnTeethPerInch(double pitch)
        {
            // The pitch is in millimetres, and 25.4 / pitch gives teeth per inch. If that is
            // within 0.01 of a whole number, the pitch is rebuilt from the rounded count, e.g.
            // pitch 1.2701 gives 19.9984 tpi, which becomes 20 and a pitch of 1.27.
            var pitchDecimalPlaces = 25.4 / pitch % 1;
            if (pitchDecimalPlaces < 0.01 || 1 - pitchDecimalPlaces < 0.01)
            {
                return 25.4 / Math.Round(25.4 / pitch, 0);
            }

            return pitch;
        }

        /// <summary>
        /// The get tooth profile.
        /// </summary>
        /// <returns>
        /// The <see cref="ToothProfile"/>.
        /// </returns>
        public ToothProfile GetToothProfile()
        {
            Tuple<int, int> tuple = FindFirstAndSecondIndexOfATooth();

            // A tooth repeats only if both indices were found and the second comes after the
            // first; otherwise the whole profile is handled as a single tooth.
            if (tuple.Item1 >= 0 && tuple.Item2 >= 0 && tuple.Item2 - tuple.Item1 > 0)
            {
                var toothProfile = new ToothProfile();
                int indexDifference = tuple.Item2 - tuple.Item1;
                // The index gap to the repeat is shortened by trailing horizontal segments, so the
                // tooth itself holds no trailing flat part.
                int lengthOfRelevantTooth = GetRelevantToothLength(tuple.Item1, indexDifference);

                toothProfile.Pitch = _pitch;
                toothProfile.StartNonToothPart = _toothProfile.GetRange(0, tuple.Item1);
                // The width is the start-to-start distance of the repeat divided by the pitch,
                // rounded to a whole count.
                toothProfile.ToothWidthInPitch = (int)Math.Round((_toothProfile[tuple.Item1].StartPoint.Distance(_toothProfile[tuple.Item2].StartPoint) / _pitch));
                toothProfile.FirstTooth = _toothProfile.GetRange(tuple.Item1, lengthOfRelevantTooth);
                toothProfile.NumberOfTeeth = CountTeeth(toothProfile.FirstTooth);

                // The end part begins after the last counted tooth, NumberOfTeeth - 1 steps of
                // indexDifference after the first one.
                int startIndexOfEndNonToothPart = tuple.Item1 + ((toothProfile.NumberOfTeeth - 1) * indexDifference) + lengthOfRelevantTooth;
                // If nothing follows the last tooth, the end part is an empty list rather than
                // null.
                toothProfile.EndNonToothPart = startIndexOfEndNonToothPart < _toothProfile.Count ? _toothProfile.GetRange(startIndexOfEndNonToothPart, (_toothProfile.Count - startIndexOfEndNonToothPart)) : new List<ICurve>();
                return toothProfile;
            }

            return MakeSingleToothProfile();
        }

        /// <summary>
        ///     The make single tooth curve.
        /// </summary>
        /// <returns>
        ///     The <see cref="ToothProfile" />.
        /// </returns>
        public ToothProfile MakeSingleToothProfile()
        {
            var toothProfile = new ToothProfile();
            int startIndex = 0;
            int endIndex = _toothProfile.Count - 1;
            // An empty profile returns a ToothProfile with all lists null and NumberOfTeeth 0.
            if (_toothProfile.Count > 0)
            {
                // Leading and trailing horizontal lines are treated as non-tooth parts only when
                // there are more than two curves.
                if (_toothProfile.Count > 2)
                {
                    if (LineIsHorizontal(_toothProfile.First()))
                    {
                        startIndex++;
                    }

                    if (LineIsHorizontal(_toothProfile.Last()))
                    {
                        endIndex--;
                    }
                }

                int indexDifference = endIndex - startIndex + 1;
                int lengthOfRelevantTooth = GetRelevantToothLength(startIndex, indexDifference);

                toothProfile.Pitch = _pitch;
                toothProfile.StartNonToothPart = _toothProfile.GetRange(0, startIndex);
                toothProfile.ToothWidthInPitch = (int)Math.Round((_toothProfile[startIndex].StartPoint.Distance(_toothProfile[endIndex].EndPoint) / _pitch));
                toothProfile.FirstTooth = _toothProfile.GetRange(startIndex, lengthOfRelevantTooth);
                toothProfile.NumberOfTeeth = 1;
                int startIndexOfEndNonToothPart = endIndex + 1;
                toothProfile.EndNonToothPart = startIndexOfEndNonToothPart < _toothProfile.Count ? _toothProfile.GetRange(startIndexOfEndNonToothPart, _toothProfile.Count - startIndexOfEndNonToothPart) : new List<ICurve>();
            }

            return toothProfile;
        }
        
        /// <summary>
        ///     Find first and second element of a repeating tooth (Tooth looks like
        ///     this: --______--)
        /// </summary>
        /// <returns>
        ///     The <see cref="Tuple" /> of first and second element of a repeating tooth.
        ///     Returns -1 if the polyline is constructed in a wrong way
        /// </returns>
        public Tuple<int, int> FindFirstAndSecondIndexOfATooth()
        {
            // Only non-horizontal curves are used as anchors, because flat segments match at
            // almost any pitch multiple.
            for (int i = 0; i < _toothProfile.Count; i++)
            {
                if (!LineIsHorizontal(_toothProfile[i]))
                {
                    int returnIndex = GetIndexOfCorrespondingElementInPitchDistance(_toothProfile[i]);
                    // A result of 0 is impossible here, since the search always starts after the
                    // anchor; a negative value means no match was found.
                    if (returnIndex > 0)
                    {
                        return new Tuple<int, int>(i, returnIndex);
                    }
                }
            }

            return new Tuple<int, int>(-1, -1);
        }

        /// <summary>
        ///     The count teeth.
        ///     Preconditions:
        ///     toothProfile.Count is bigger than toothProfileToFind.Count
        ///     toothProfileToFind includes just one tooth
        /// </summary>
        /// <param name="tooth">
        ///     The tooth.
        /// </param>
        /// <returns>
        ///     The <see cref="int" />.
        /// </returns>
        public int CountTeeth(List<ICurve> tooth)
        {
            // Starts at 1 for the given tooth and walks forward from repeat to repeat while each
            // copy matches the tooth.
            int teeth = 1;

            // IndexOf relies on reference equality of the curves, so the tooth must have been
            // taken from this same profile.
            int currentIndex = _toothProfile.IndexOf(tooth[0]);
            int teethIndex;
            do
            {
                teethIndex = GetIndexOfCorrespondingElementInPitchDistance(_toothProfile[currentIndex]);

                // How far apart are the two indexes
                if (teethIndex - currentIndex >= tooth.Count
                    && teethIndex + tooth.Count <= _toothProfile.Count
                    && CheckIfTeethAreEqual(tooth, _toothProfile.GetRange(teethIndex, tooth.Count)))
                {
                    currentIndex = teethIndex;
                    teeth++;
                }
                else
                {
                    return teeth;
                }
            }
            while (teethIndex < _toothProfile.Count);

            return -1;
        }

        /// <summary>
        /// The check if teeth are equal.
        /// </summary>
        /// <param name="tooth">
        /// The tooth.
        /// </param>
        /// <param name="correspondingTooth">
        /// The corresponding tooth.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool CheckIfTeethAreEqual(List<ICurve> tooth, List<ICurve> correspondingTooth)
        {
            // Only X is shifted, because matching repeats already share Y within tolerance.
            var translation = new Vector(
                    tooth[0].StartPoint.X - correspondingTooth[0].StartPoint.X,
                    0,
                    0);
            var translatedCorrespondingTooth = correspondingTooth
                .Select(cc => ((ICurve)cc.Translate(translation))).ToList();

            for (var i = 0; i < tooth.Count; i++)
            {
                // Curves are compared with a looser 1e-6 tolerance than the 1e-8 used for position
                // matching.
                if (!tooth[i].IsEqual(translatedCorrespondingTooth[i], 1e-6))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The get index of corresponding element in pitch distance.
        /// </summary>
        /// <param name="curve">
        /// The curve.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int GetIndexOfCorrespondingElementInPitchDistance(ICurve curve)
        {
            for (int i = _toothProfile.IndexOf(curve) + 1; i < _toothProfile.Count; i++)
            {
                // A match needs the same curve type and both endpoints shifted by a multiple of
                // the pitch on the same Y.
                if (((CurveBase)curve).GaCurve.GetCurveType() == ((CurveBase)_toothProfile[i]).GaCurve.GetCurveType()
                    && XHasPitchDistanceAndYIsSame(curve.StartPoint, _toothProfile[i].StartPoint, _pitch)
                    && XHasPitchDistanceAndYIsSame(curve.EndPoint, _toothProfile[i].EndPoint, _pitch))
                {
                    // IndexOf returns the first equal element, which here is simply i unless the
                    // same curve occurs earlier in the list.
                    return _toothProfile.IndexOf(_toothProfile[i]);
                }
            }

            return -1;
        }

        /// <summary>
        /// The x has pitch distance and y is same.
        /// </summary>
        /// <param name="point1">
        /// The point 1.
        /// </param>
        /// <param name="point2">
        /// The point 2.
        /// </param>
        /// <param name="pitch">
        /// The pitch.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool XHasPitchDistanceAndYIsSame(IPoint point1, IPoint point2, double pitch)
        {
            // Accepts any whole multiple of the pitch, with the remainder near 0 or near pitch, so
            // a zero offset also passes.
            return Math.Abs(point1.Y - point2.Y) < Tolerance
                   && (Math.Abs(point1.X - point2.X) % pitch < Tolerance || Math.Abs(Math.Abs(point1.X - point2.X) % pitch - pitch) < Tolerance);
        }

        /// <summary>
        /// The get relevant tooth length.
        /// </summary>
        /// <param name="startIndex">
        /// The start index.
        /// </param>
        /// <param name="length">
        /// The length.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int GetRelevantToothLength(int startIndex, int length)
        {
            int currentIndex = startIndex + length - 1;

            // Stops at index 0, so a profile that is flat all the way to the start can give a
            // length of 1 or less.
            while (currentIndex > 0 && LineIsHorizontal(_toothProfile[currentIndex]))
            {
                currentIndex--;
            }

            return currentIndex - startIndex + 1;
        }

        /// <summary>
        /// The line is horizontal.
        /// </summary>
        /// <param name="line">
        /// The line.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private static bool LineIsHorizontal(ICurve line)
        {
            // Only lines pointing in +X count as horizontal; a line running in -X has X = -1 and
            // fails the test.
            return line is Line && Math.Abs(((Vector)line.StartDerivative.Tangent).GpVector.Normalized().X() - 1) < Tolerance;
        }
    }
}
