/*
 * Declares the kinds of rounding transition and the error codes for rounding and for inner corner
 * rounding. In both error enums NoError is 0, so it is the default.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;
using Math = System.Math;

namespace Nortabex.Geometry.Tools.Rounding
{
	public enum TypeOfRounding
	{
		TangentialTransitionOnBothCurvePossible,
		TagentialTransitionOnFirstOrSecondCurve,
		TagentialTransitionOnFirstCurve,
		NoTangentialTransitionPossible
	}

	public enum RoundingError
	{
		NoError,
		ContourNotClosed,
		RoundingFailed,
	}

	public enum InnerCornerRoundingError
	{
		NoError,
		RadiusEqualsOrLessZero,
		RoundingFailed
	}
}
