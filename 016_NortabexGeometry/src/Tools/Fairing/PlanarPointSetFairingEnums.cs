/*
 * Declares the error codes of planar point set fairing and the kinds of point set it
 * distinguishes. NoError is 0 and is therefore the default.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.Geometry2D.Classes;
using Math = System.Math;

namespace Nortabex.Geometry.Tools.Fairing
{
	public enum PlanarPointSetFairingError
	{
		NoError,
		UnknownError,
		GaussCalculationFailed,
		NonRegularMatrix
	}

	public enum TypeOfPlanarPointSet
	{
		SmallClosedContour,
		LargeClosedContour,
		OpenContour
	}
}
