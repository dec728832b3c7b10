/*
 * Static helpers for thread profiles. They classify curves as rising, falling or flat, find
 * possible tooth starts, compare shifted teeth, snap a pitch to whole teeth per inch, and cut a
 * profile into sections by running FindRepeatingTooth repeatedly on the curves still left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Thread
{
	public static class ThreadTools
	{
		/// <summary>
		/// A tooth may start at any curve that follows a run against the wanted direction, up to
		/// and including the next curve in the wanted direction (Up for front dressing, Down
		/// otherwise). Example for front dressing with directions Down, Straight, Up: indices 1 and
		/// 2 are returned.
		/// </summary>
		public static List<int> GetIndexOfPossibleToothStart(List<ICurve> threadProfile, DressingPosition dressingPosition)
		{
			var directionToDetect = dressingPosition == DressingPosition.Front ? ProfileDirection.Up : ProfileDirection.Down;
			var directions = threadProfile.Select(GetDirection).ToList();
			var findChange = directions.Count > 0 && (directions[0] != directionToDetect);
			var indexOfPossibleStarts = !findChange
										? new List<int> { 0 }
										: new List<int>();
			// With a leading Straight curve and no start at 0, the value -1 lets the first rise
			// add every index from 0 onwards.
			var lastIndex = indexOfPossibleStarts.Any() || (directions.Count > 0 && directions[0] != ProfileDirection.Straight) ? 0 : -1;
			for (var i = 1; i < directions.Count; i++)
			{
				DetectCounterDirection(i);
				AddIndexOnDirectionChange(i);
			}

			return indexOfPossibleStarts;

			void DetectCounterDirection(int i)
			{
				if (directions[i] != ProfileDirection.Straight && directions[i] != directionToDetect)
				{
					findChange = true;
					lastIndex = i;
				}
			}

			void AddIndexOnDirectionChange(int i)
			{
				if (findChange && directions[i] == directionToDetect)
				{
					findChange = false;
					for (var j = lastIndex + 1; j <= i; j++)
					{
						indexOfPossibleStarts.Add(j);
					}
				}
			}
		}

		public static ProfileDirection GetDirection(ICurve curve)
		{
			var derivativeNormalized = curve.MiddleDerivative.Tangent.Normalize();
			// A curve counts as flat when its normalized middle tangent has a |Y| below 1e-08.
			if (Math.Abs(derivativeNormalized.Y) < 1e-08)
			{
				return ProfileDirection.Straight;
			}

			return derivativeNormalized.Y > 0 ? ProfileDirection.Up : ProfileDirection.Down;
		}

		public static double GetCorrectPitchFromRoundedValueBasedOnTeethPerInch(double pitch)
		{
			// Example: pitch 1.814 gives 14.0022 teeth per inch. The fraction 0.0022 is below
			// 0.01, so the method returns 25.4 / 14 = 1.8142857.
			var teethPerInch = 25.4 / pitch;
			var decimalPart = teethPerInch % 1;
			if (decimalPart < 0.01 || 1 - decimalPart < 0.01)
			{
				return 25.4 / Math.Round(teethPerInch, 0);
			}

			return pitch;
		}

		public static bool CheckIfTeethAreEqual(List<ICurve> tooth, List<ICurve> correspondingTooth, double toleranceForEqualTooth)
		{
			// The corresponding tooth is shifted by the X gap between the two first start points,
			// then compared curve by curve at the same index. tooth must be non-empty and no
			// longer than correspondingTooth.
			var translation = new Vector(tooth[0].StartPoint.X - correspondingTooth[0].StartPoint.X, 0, 0);
			var translatedCorrespondingTooth = correspondingTooth.Select(cc => cc.Translate(translation)).ToList();
			return !tooth.Where((t, toothIndex) => !t.IsEqual(translatedCorrespondingTooth[toothIndex], toleranceForEqualTooth)).Any();
		}

		public static bool LineIsHorizontal(ICurve line)
		{
			// Only a Line whose start tangent points along +X within 1e-08 counts, so a line drawn
			// right to left is not horizontal.
			return line is Line &&
				   Math.Abs(line.StartDerivative.Tangent.Normalize().X - 1) < 1e-08;
		}

		public static List<List<ICurve>> SplitProfileInToothSections(List<ICurve> threadProfile, IThreadProperties threadProperties, double gapTolerance)
		{
			var parts = new List<List<ICurve>>();
			var startIndex = 0;
			List<ICurve> currentPart;
			ToothProfile toothProfile;
			// Circle elements are split at lows and highs before any tooth search takes place.
			threadProfile = GeometryCoreTools.SplitCircleElementsAtLowsAndHighs(threadProfile);
			int beforeStart;
			do
			{
				beforeStart = startIndex;
				SetCurrentTooth();
				AddCurrentPart();
			}
			while (toothProfile.EndNonToothPart.Count > 0 && startIndex > beforeStart);

			return parts;

			void SetCurrentTooth()
			{
				currentPart = threadProfile.GetRange(startIndex, threadProfile.Count - startIndex);
				var findRepeatingTooth = new FindRepeatingTooth(currentPart, threadProperties, gapTolerance);
				toothProfile = findRepeatingTooth.CreateToothProfile();
			}

			void AddCurrentPart()
			{
				// A remainder with no end part and fewer than two teeth is appended to the
				// previous section, or becomes the only section.
				if (toothProfile.EndNonToothPart.Count == 0 && toothProfile.NumberOfTeeth < 2)
				{
					AddEnd();
					return;
				}

				// A section ends where its end non-tooth part begins, so that part is the start of
				// the next search.
				var endIndex = toothProfile.EndNonToothPart.Count != 0 ? threadProfile.IndexOf(toothProfile.EndNonToothPart.First()) : threadProfile.Count;
				parts.Add(threadProfile.GetRange(startIndex, endIndex - startIndex));
				startIndex = endIndex;
			}

			void AddEnd()
			{
				if (parts.Count == 0)
				{
					parts.Add(currentPart);
					return;
				}

				parts.Last().AddRange(currentPart);
			}
		}
	}
}
