/*
 * Creates the single radius-correction move that comes before the first NC point or after the last
 * one. The move is a straight line between the NC point and a point offset from the TCP point by
 * the constructor's cutting radius. It is returned as its own InverseProgramCurveData with track
 * index -1, since it has no TCP track curve. Its start or end also gets a symbolic special point.
 * The coordinates of that point are expressions over the machine's cutting-radius values, and the
 * expression is chosen by the direction from the NC point to the TCP point.
 */
using System;

using Nortabex.BLACKCAMSolution.Common.Programs;

using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Common;

using Nortabex.ProgramGeneration.ProfileWheel;
using SpecialProgramValue = Nortabex.Geometry.Core.Classes.SpecialProgramValue;

namespace Nortabex.ProgramGeneration.Loop
{
	public class ToolCorrectionInverseProgramCurveDataFactory
	{
		public ToolCorrectionInverseProgramCurveDataFactory(double cuttingRadius)
		{
			CuttingRadius = cuttingRadius;
		}

		/// <summary>
		/// This numeric radius is used only for the geometric start and end points. The special
		/// points refer to machine constants instead.
		/// </summary>
		private double CuttingRadius { get; }

		/// <summary>
		/// Example: TCP (10, 5), CuttingRadius 2 and tool origin left give the line start (8, 7);
		/// with the tool origin on the right it would be (12, 7). SpecialStartPoint carries the
		/// symbolic form of the line's start.
		/// </summary>
		public InverseProgramCurveData InsertToolCorrectionAtStart(IPoint firstNcPoint, IPoint firstTcpPoint, bool toolOriginLeft)
		{
			var spc = new Point(firstTcpPoint.X + (toolOriginLeft ? -1 : 1) * CuttingRadius, firstTcpPoint.Y + CuttingRadius, 0);
			var ncCurve = PropertyCurveFactory.CreateNumericalControlCurve(NcCurveType.RadiusCorrection, new ContourLine(-1, double.NaN, new Line(spc, firstNcPoint)));
			ncCurve.SpecialStartPoint = CreateSpecialProgramPoint(firstNcPoint, firstTcpPoint, toolOriginLeft);
			return new InverseProgramCurveData { NumericalControlCurves = { ncCurve }, NcCurveCorrespondingTcpTrackCurveIndex = { -1 } };
		}

		/// <summary>
		/// Mirror of InsertToolCorrectionAtStart: the line runs from the last NC point out to the
		/// offset point, and the symbolic point is set as its SpecialEndPoint.
		/// </summary>
		public InverseProgramCurveData RemoveToolCorrection(IPoint lastNcPoint, IPoint lastTcpPoint, bool toolOriginLeft)
		{
			var epc = new Point(lastTcpPoint.X + (toolOriginLeft ? -1 : 1) * CuttingRadius, lastTcpPoint.Y + CuttingRadius, 0);
			var ncCurve = PropertyCurveFactory.CreateNumericalControlCurve(NcCurveType.RadiusCorrection, new ContourLine(-1, double.NaN, new Line(lastNcPoint, epc)));
			ncCurve.SpecialEndPoint = CreateSpecialProgramPoint(lastNcPoint, lastTcpPoint, toolOriginLeft);
			return new InverseProgramCurveData { NumericalControlCurves = { ncCurve }, NcCurveCorrespondingTcpTrackCurveIndex = { -1 } };
		}

		/// <summary>
		/// The unit direction from the NC point to the TCP point selects the form. When it lies
		/// along ±X within 1e-6, one of the two lift-off builders is used, depending on its sign.
		/// Otherwise the point stays at ncPoint, and each of its X and Y is the machine cutting
		/// radius times that direction component, plus a machine cutting radius term. The X term's
		/// flag is set from !toolOriginLeft.
		/// </summary>
		private ISpecialProgramPoint CreateSpecialProgramPoint(IPoint ncPoint, IPoint tcpPoint, bool toolOriginLeft)
		{
			var direction = new Vector(ncPoint, tcpPoint).Normalize();

			if ((Math.Abs(Math.Abs(direction.X) - 1) < 1e-6) && (Math.Abs(direction.Y) < 1e-6))
			{
				if (direction.X > 0)
				{
					//tool direction normal
					return CreateSpecialProgramPointForVerticalLiftOffG42(ncPoint, toolOriginLeft);
				}
				else
				{
					//tool direction inverted
					return CreateSpecialProgramPointForVerticalLiftOffG41(ncPoint, toolOriginLeft);
				}
			}
		
			return new SpecialProgramPoint(ncPoint, 
			                               new SpecialProgramValue.SpecialProgramValueAddition(
				                               new SpecialProgramValue.SpecialProgramValueMultiplication(
					                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadius, true), 
					                               new SpecialProgramValue.SpecialProgramDoubleValue(direction.X, false)), 
				                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadius, !toolOriginLeft)), 
			                               new SpecialProgramValue.SpecialProgramValueAddition(
				                               new SpecialProgramValue.SpecialProgramValueMultiplication(
					                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadius, true), 
					                               new SpecialProgramValue.SpecialProgramDoubleValue(direction.Y, false)), 
				                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadius, true)));
		}

		/// <summary>
		/// Positive X direction: the point is placed at (ncPoint.X, 0). With the tool origin on the
		/// right its X value is 2 times the machine cutting radius; on the left it is the constant
		/// 0. Y is the machine CuttingRadiusOverCurveRadius value in both cases.
		/// </summary>
		private ISpecialProgramPoint CreateSpecialProgramPointForVerticalLiftOffG42(IPoint ncPoint, bool toolOriginLeft)
		{
			if (!toolOriginLeft)
			{
				return new SpecialProgramPoint(new Point(ncPoint.X, 0, 0),
				                               new SpecialProgramValue.SpecialProgramValueMultiplication(
					                               new SpecialProgramValue.SpecialProgramDoubleValue(2, false), 
					                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadius, true)), 
				                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadiusOverCurveRadius, false));
			}

			return new SpecialProgramPoint(new Point(ncPoint.X, 0, 0), 
			                               new SpecialProgramValue.SpecialProgramDoubleValue(0, true), 
			                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadiusOverCurveRadius, false));
		}

		/// <summary>
		/// Negative X direction counterpart: a left tool origin gets -2 times the machine cutting
		/// radius and a right one gets 0. The base point and Y value are the same as in the
		/// positive case.
		/// </summary>
		private ISpecialProgramPoint CreateSpecialProgramPointForVerticalLiftOffG41(IPoint ncPoint, bool toolOriginLeft)
		{
			if (toolOriginLeft)
			{
				return new SpecialProgramPoint(new Point(ncPoint.X, 0, 0),
				                               new SpecialProgramValue.SpecialProgramValueMultiplication(
					                               new SpecialProgramValue.SpecialProgramDoubleValue(-2, false),
					                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadius, true)),
				                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadiusOverCurveRadius, false));
			}

			return new SpecialProgramPoint(new Point(ncPoint.X, 0, 0),
			                               new SpecialProgramValue.SpecialProgramDoubleValue(0, true),
			                               new SpecialProgramValue.SpecialProgramMachineValue(NcConstant.CuttingRadiusOverCurveRadius, false));
		}
	}
}
