/*
 * Converts the B-spline curves of a profile into other curves at a settable accuracy, optionally
 * carrying a list of corresponding indices along, and exposes a conversion error.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
	public interface IConverterSplines
	{
		List<ICurve> ConvertBSplines(List<ICurve> profile);
		(List<ICurve>, List<int>) ConvertBSplinesWithCorrespondingIndex(List<ICurve> profile, List<int> correspondingIndex);
		List<ICurve> ConvertBSpline(ICurve spline);
		double Accuracy { get; set; }
		SplineConversionError Error { get; }
	}
}
