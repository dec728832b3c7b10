/*
 * Writes each contour segment as one tab-separated row of end X, end Y, a height value and the X
 * and Y parts of a unit normal. Lines write height 0 and use their end-point normal. Arcs take all
 * five values from IsoBuilderFanucHelper.GetArcData.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.PostProcessor.Interfaces;
using System;
using Arc = Nortabex.Geometry.Core.Classes.Curves.Arc;

namespace Nortabex.PostProcessor.Classes.Iso.Fanuc
{
	public class IsoBuilderFanucOutOfRound : IsoBuilderFanucXY
	{
		public IsoBuilderFanucOutOfRound(Boolean unitInch, IValueConverter valueConverter) : base(unitInch, 1, 1, valueConverter)
		{
		}

		public override IIsoBuilderFanucXY G01_XY(ContourLine line)
		{
			// The line normal is divided by NcCurveScaleFactor and then written through
			// ScalableDoubleToString. Arc normals are written unscaled through DoubleToString.
			IVector normal = line.EndPointTangentNormal.Normal.Normalize().Multiply(1/Converter.ValueConverterSettings.NcCurveScaleFactor);

			String iso = Converter.ScalableDoubleToString(line.EndPoint.X) + "\t"
				+ Converter.ScalableDoubleToString(line.EndPoint.Y) + "\t"
				+ Converter.ScalableDoubleToString(0) + "\t"
				+ Converter.ScalableDoubleToString(normal.X) + "\t"
				+ Converter.ScalableDoubleToString(normal.Y);

			return AddString(iso);
		}

		public override IIsoBuilderFanucXY G02_XY(ContourArc arc)
		{
			// G02 and G03 share one format because the sign of the arc height, negative for
			// clockwise, carries the direction.
			return AddString(CreateArcString(arc));
		}

		public override IIsoBuilderFanucXY G03_XY(ContourArc arc)
		{
			return AddString(CreateArcString(arc));
		}

		private String CreateArcString(ContourArc arc)
		{
			IsoFanucOutOfRoundDataLine element = IsoBuilderFanucHelper.GetArcData(arc);
			return ScalableToString(element.X) + "\t" +
			       ScalableToString(element.Y) + "\t" +
			       ScalableToString(element.B) + "\t" +
			       Converter.DoubleToString(element.Nx) + "\t" +
			       Converter.DoubleToString(element.Ny);
		}
	}
}
