using Nortabex.Geometry.Common;
using GeomAbs;
using GeomAdaptor;
using Geom;
using GeomAPI;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.NCGeneration;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.ToolCollection.TCMath.Algorithms;
using System;
using System.Collections.Generic;
using System.Linq;
using static Nortabex.OCCTools.NCGeneration.VerifierBase;

namespace Nortabex.OCCTools.Tools
{
	/// <summary>
	/// Simulates non-round grinding: verifies the nominal contour, rotates it to a start point if
	/// needed, offsets it by the wheel radius and the allowance, derives X/C lift values and runs
	/// NumericalGrinding on the workpiece points.
	/// </summary>
	public class NonCircularGrindingSimulation
	{

		#region private parameters

		//if external grinding has to be simulated
		private bool _externalGrinding = true;

		//radius of the grinding wheel
		private double _wheelDiameter = 400;
		private double _wheelDiameterToolOffset;

		//grinding wheel on center height or used behind or in front of the work piece - only used for internal grinding
		private bool _behindCenter;
		private bool _jigGrinding;

		//angle of the parameters of the grinding wheel
		private double _wheelAngle;
		private double _wheelDressingAngle;
		private bool _cylindricalWheel;

		//nominal contour distance of the grinding wheel
		private double _distanceToContour;

		//height error of center height
		private double _errorCenterHeight;

		//x difference between A-Axis and work piece center
		private double _xOffset;

		//allowance of the work piece
		private double _workpieceAllowance = 2;

		//nominal contour
		private List<ContourCurve> _nominalContour;

		//Nominal contour after sorting/rotating
		private List<GeomAdaptor_Curve> _rearrangedNominalContour = new List<GeomAdaptor_Curve>();

		//track of the center of the grinding wheel (OOR-Contour)
		private List<GeomAdaptor_Curve> _grindingWheelTrack = new List<GeomAdaptor_Curve>();

		//lift values in x and c (from center track, needed for ModelView)
		private List<double> _liftValuesX = new List<double>();
		private List<double> _liftValuesC = new List<double>();

		//work piece contour (manipulated nominal contour)
		private List<gp_Pnt> _workpiecePnt = new List<gp_Pnt>();

		//Track points of the grinding wheel
		private List<gp_Pnt> _splitedGrindingWheelTrack;

		//X-Values of the work piece
		private List<double> _workpieceX = new List<double>();

		//Y-Values of the work piece
		private List<double> _workpieceY = new List<double>();

		//Angle by wich the work piece must be rotated to be a suitable work piece for grinding
		private double _rotationAngle = double.NaN;

		//Use lift values from the machine
		private bool _liftValueFromMachine = false;

		#endregion private parameters

		#region public properties

		/// <summary>
		/// Reason for an error while calculatig.
		/// </summary>
		public VerifierError Error { get; private set; }

		#endregion public properties

		#region constructors

		/// <summary>
		/// The behind-center option only applies to internal grinding, so external grinding always
		/// stores false regardless of the argument.
		/// </summary>
		public NonCircularGrindingSimulation(double wheelDiameterToolOffset, bool externalGrinding, bool behindCenter, double wheelDiameter, double wheelAngle, double wheelDressingAngle, bool cylindricalWheel, double distanceToContour, double errorCenterHeight, double xOffset, List<ContourCurve> nominalContour, double workpieceAllowance)
		{
			_wheelDiameterToolOffset = wheelDiameterToolOffset;
			_externalGrinding = externalGrinding;
			if (_externalGrinding)
			{
				_behindCenter = false;
			}
			else
			{
				_behindCenter = behindCenter;
			}
			_wheelDiameter = wheelDiameter;
			_wheelAngle = wheelAngle;
			_cylindricalWheel = cylindricalWheel;
			_wheelDressingAngle = wheelDressingAngle;
			_distanceToContour = distanceToContour;
			_errorCenterHeight = errorCenterHeight;
			_xOffset = xOffset;
			_nominalContour = nominalContour;
			_workpieceAllowance = workpieceAllowance;
		}
		/// <summary>
		/// Lift values come from the machine here, so MakeToolRadiusCorrection skips the wheel
		/// offset and Grind uses the given C and X lists unchanged.
		/// </summary>
		public NonCircularGrindingSimulation(bool externalGrinding, bool behindCenter, double wheelDiameter, double distanceToContour, double errorCenterHeight, double xOffset, List<ContourCurve> nominalContour, double workpieceAllowance, List<double> tcpTrackCValues, List<double> tcpTrackXValues)
		{
			_wheelDiameterToolOffset = WheelDiameterWRK;
			_externalGrinding = externalGrinding;
			// Same rule as the other constructor: behindCenter only takes effect for internal
			// grinding.
			if (_externalGrinding)
			{
				_behindCenter = false;
			}
			else
			{
				_behindCenter = behindCenter;
			}
			_wheelDiameter = wheelDiameter;
			_wheelAngle = WheelAngle;
			_cylindricalWheel = true;
			_wheelDressingAngle = 0;
			_distanceToContour = distanceToContour;
			_errorCenterHeight = errorCenterHeight;
			_xOffset = xOffset;
			_nominalContour = nominalContour;
			_workpieceAllowance = workpieceAllowance;
			_liftValuesC = tcpTrackCValues;
			_liftValuesX = tcpTrackXValues;
			_liftValueFromMachine = true;
		}

		#endregion constructors
		#region public properties

		/// <summary>
		/// Diameter of the grinding wheel
		/// </summary>
		public double WheelDiameterWRK
		{
			get { return _wheelDiameter; }
			set { _wheelDiameter = value; }
		}

		/// <summary>
		/// Gets or sets the external grinding.
		/// </summary>
		/// <value>
		/// true if external grinding
		/// false if internal grinding
		/// </value>
		public bool ExternalGrinding
		{
			get { return _externalGrinding; }
			set { _externalGrinding = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [behind center].
		/// </summary>
		/// <value>
		///   <c>true</c> if [behind center]; otherwise, <c>false</c>.
		/// </value>
		public bool BehindCenter
		{
			get { return _behindCenter; }
			set { _behindCenter = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [jig grinding].
		/// </summary>
		/// <value>
		///   <c>true</c> if [jig grinding]; otherwise, <c>false</c>.
		/// </value>
		public bool JigGrinding
		{
			get { return _jigGrinding; }
			set { _jigGrinding = value; }
		}

		/// <summary>
		/// Gets or sets the diameter of the grinding wheel.
		/// </summary>
		/// <value>
		/// The diameter of the wheel.
		/// </value>
		public double WheelDiameter
		{
			get { return _wheelDiameter; }
			set { _wheelDiameter = value; }
		}

		/// <summary>
		/// Gets or sets the angle of the grinding wheel.
		/// </summary>
		/// <value>
		/// The wheel angle.
		/// </value>
		public double WheelAngle
		{
			get { return _wheelAngle; }
			set { _wheelAngle = value; }
		}

		/// <summary>
		/// Gets or sets the distance to contour.
		/// </summary>
		/// <value>
		/// The distance to contour.
		/// </value>
		public double DistanceToContour
		{
			get { return _distanceToContour; }
			set { _distanceToContour = value; }
		}

		/// <summary>
		/// Gets or sets the error center height.
		/// </summary>
		/// <value>
		/// The error center height.
		/// </value>
		public double ErrorCenterHeight
		{
			get { return _errorCenterHeight; }
			set { _errorCenterHeight = value; }
		}

		/// <summary>
		/// Gets or sets the x offset.
		/// </summary>
		/// <value>
		/// The x offset.
		/// </value>
		public double XOffset
		{
			get { return _xOffset; }
			set { _xOffset = value; }
		}

		/// <summary>
		/// Gets or sets the workpiece allowance.
		/// </summary>
		/// <value>
		/// The workpiece allowance.
		/// </value>
		public double WorkpieceAllowance
		{
			get { return _workpieceAllowance; }
			set { _workpieceAllowance = value; }
		}

		/// <summary>
		/// Gets or sets the nominal contour.
		/// </summary>
		/// <value>
		/// The nominal contour.
		/// </value>
		public List<ContourCurve> NominalContour
		{
			get { return _nominalContour; }
			set { _nominalContour = value; }
		}

		/// <summary>
		/// Gets the rearranged nominal contour.
		/// </summary>
		/// <value>
		/// The rearranged nominal contour.
		/// </value>
		public List<GeomAdaptor_Curve> RearrangedNominalContour
		{
			get { return _rearrangedNominalContour; }
		}

		/// <summary>
		/// Gets the grinding wheel track.
		/// </summary>
		/// <value>
		/// The grinding wheel track.
		/// </value>
		public List<GeomAdaptor_Curve> GrindingWheelTrack
		{
			get { return _grindingWheelTrack; }
		}

		/// <summary>
		/// Gets the grinding wheel track points.
		/// </summary>
		/// <value>
		/// The grinding wheel track points.
		/// </value>
		public List<gp_Pnt> GrindingWheelTrackPoints
		{
			get { return _splitedGrindingWheelTrack; }
		}
		
		/// <summary>
		/// Gets the workpiece PNT.
		/// </summary>
		/// <value>
		/// The workpiece PNT.
		/// </value>
		public List<gp_Pnt> WorkpiecePnt
		{
			get { return _workpiecePnt; }
		}

		/// <summary>
		/// Gets the workpiece X.
		/// </summary>
		/// <value>
		/// The workpiece X.
		/// </value>
		public List<double> WorkpieceX
		{
			get { return _workpieceX; }
		}

		/// <summary>
		/// Gets the workpiece Y.
		/// </summary>
		/// <value>
		/// The workpiece Y.
		/// </value>
		public List<double> WorkpieceY
		{
			get { return _workpieceY; }
		}

		#endregion public properties

		#region public methods

		/// <summary>
		/// Makes the tool radius correction.
		/// </summary>
		/// <returns></returns>
		public bool MakeToolRadiusCorrection()
		{
			// Reset the per-run state so a previous run's error or rotation angle is never reused.
			Error = VerifierError.NoError;
			_rotationAngle = double.NaN;

			if (CheckAndRearrangeNominalContour())
			{
				// For internal grinding the contour is turned clockwise around the origin before
				// offsetting, so that the offset side matches the inside of the bore.
				var tempList = _externalGrinding ? _rearrangedNominalContour : GeomAdaptorToolCollection.Default.SetDirection(_rearrangedNominalContour, new gp_Pnt(0, 0, 0), Direction.ClockWise);

				ToolOffset offsetGrindingWheel;
				if (!_liftValueFromMachine)
				{
					// The wheel centre track is the contour offset by the wheel radius (half of
					// the tool-offset diameter).
					offsetGrindingWheel = new ToolOffset(tempList, _wheelDiameterToolOffset / 2, 0, TypeOfContour.Closed);
					// Chord length whose sagitta on the wheel radius is about 0.0001, e.g.
					// diameter 400: acos(1 - 1.25e-7) ≈ 5e-4 rad, 200 * sin(5e-4) ≈ 0.1.
					offsetGrindingWheel.MaximumElementLength = _wheelDiameterToolOffset / 2 * Math.Sin(Math.Acos(1 - 0.0001 / (_wheelDiameterToolOffset)
 / 2));

					_grindingWheelTrack = offsetGrindingWheel.OffsetContour;
					_splitedGrindingWheelTrack = offsetGrindingWheel.OffsetPoints;
				}

				// The workpiece start shape is the contour enlarged by the allowance; its points
				// are what NumericalGrinding later removes material from.
				ToolOffset offsetWorkpiece = new ToolOffset(tempList, _workpieceAllowance, 0, TypeOfContour.Closed);

				_workpiecePnt = offsetWorkpiece.OffsetPoints;

				SortCurves sc = new SortCurves(_grindingWheelTrack.ToICurve(), TypeOfContour.Closed);

				// Success requires a wheel track without gaps; otherwise the method falls through
				// to the error handling below.
				if (!sc.HasGaps)
				{
					if (!_externalGrinding)
					{
						// The internal offset ran clockwise; reversing puts the workpiece points
						// back into counterclockwise order.
						_workpiecePnt.Reverse();
					}
					return true;
				}
			}

			// Keep a specific error already set by the contour check; only an unexplained failure
			// becomes UnknownError.
			if (Error == VerifierError.NoError)
			{
				Error = VerifierError.UnknownError;
			}

			return false;
		}
		public bool Grind()
		{
			if (MakeToolRadiusCorrection())
			{
				_workpieceX = new List<double>();
				_workpieceY = new List<double>();

				for (int i = 0; i < _workpiecePnt.Count; i++)
				{
					_workpieceX.Add(_workpiecePnt[i].X());
					_workpieceY.Add(_workpiecePnt[i].Y());
				}

				// Needs either a computed wheel track or machine lift values; with neither there
				// is nothing to grind with.
				if ((!_liftValueFromMachine && _splitedGrindingWheelTrack.Count > 0) || (_liftValueFromMachine && _liftValuesX.Count > 0))
				{
					Trigonometry trigonometry = new Trigonometry();

					if (!_liftValueFromMachine)
					{
						_liftValuesX = new List<double>();
						_liftValuesC = new List<double>();

						// Lift X is the radial distance of each track point relative to the first
						// one, e.g. start radius 210, point at radius 212 gives lift 2.
						double startRadius = Math.Sqrt(Math.Pow(_splitedGrindingWheelTrack[0].X(), 2) + Math.Pow(_splitedGrindingWheelTrack[0].Y(), 2));
						double angleOffset = 0;

						if (!_externalGrinding && !_behindCenter)
						{
							// For internal grinding in front of the centre the wheel sits on the
							// opposite side, so C is shifted by half a turn; the modulo wraps
							// results past 2π.
							angleOffset = Math.PI;
						}

						for (int i = 0; i < _splitedGrindingWheelTrack.Count; i++)
						{
							_liftValuesX.Add((Math.Sqrt(Math.Pow(_splitedGrindingWheelTrack[i].X(), 2) + Math.Pow(_splitedGrindingWheelTrack[i].Y(), 2)) - startRadius));
							_liftValuesC.Add((trigonometry.GetAngle(_splitedGrindingWheelTrack[i].X(), _splitedGrindingWheelTrack[i].Y()) + angleOffset) % (Math.PI * 2));
						}

						// Lift X liegt immer auf der negativen X-Achse
						if (!_externalGrinding && !_behindCenter)
						{
							// In that same case the radial lift is negated so it acts along the
							// negative X axis.
							_liftValuesX = _liftValuesX.Select(item => -item).ToList();
						}
					}

					Geom_Line xAxis = new Geom_Line(new gp_Pnt(0, 0, 0), new gp_Dir(1, 0, 0));
					GeomAdaptor_Curve xAxisCurve = new GeomAdaptor_Curve(xAxis);

					// Parameters where the nominal contour crosses the X axis; an empty result
					// makes Min/Max below throw.
					List<double> parameters = GeomAdaptorToolCollection.Default.GetParametersForCurveIntersectionsWithContour(xAxisCurve, _rearrangedNominalContour);

					// The line starts at the origin along +X, so parameter equals X; the start is
					// the innermost crossing for internal in-front grinding, the outermost
					// otherwise.
					double centerTrackStart = (!_externalGrinding && !_behindCenter ? xAxis.Value(parameters.Min(item => xAxis.Value(item).X())).X() : xAxis.Value(parameters.Max(item => xAxis.Value(item).X())).X());

					NSGrindingWheel wheel = new NSGrindingWheel(_wheelDiameter, _wheelAngle, _wheelDressingAngle, _cylindricalWheel);
					// The wheel cut must be computed at the contour distance before
					// WheelAxisA/WheelAxisB are read.
					wheel.CalculateGrindingWheelCutAt(_distanceToContour);

					NumericalGrinding gr = new NumericalGrinding(wheel.WheelAxisA, wheel.WheelAxisB, _externalGrinding, _behindCenter, _xOffset, _errorCenterHeight, _liftValuesX, _liftValuesC, centerTrackStart, _workpieceX, _workpieceY);
					gr.Grind();

					_workpieceX = gr.WorkpieceX;
					_workpieceY = gr.WorkpieceY;

					// The contour was rotated to a start point during checking; results are turned
					// back so they match the original orientation.
					if (!double.IsNaN(_rotationAngle))
					{
						rotateBack();
					}

					return true;
				}
				else
				{
					Error = VerifierError.UnknownError;
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		#endregion public methods

		#region private Methods

		/// <summary>
		/// Verifies the nominal contour; if it fails only for not being tangential, it is rotated
		/// to the first start-point angle and verified again. Sets Error on failure.
		/// </summary>
		private bool CheckAndRearrangeNominalContour()
		{
			OORVerifier verifier = new OORVerifier(_wheelDiameter, _externalGrinding, _behindCenter, true, ControlUnitType.General, false, _nominalContour);
			verifier.JigGrinding = _jigGrinding;
			verifier.Verify();

			GeomAdaptorToolCollection geomAdaptorTools = new GeomAdaptorToolCollection();

			if (verifier.Error == VerifierError.NotTangential)
			{
				OORStartPoints startPointFinder = new OORStartPoints(geomAdaptorTools.SetDirection(_nominalContour.Select(cc => cc.Curve.GaCurve).ToList(), new gp_Pnt(0, 0, 0), Direction.CounterClockWise));
				startPointFinder.FindStartPoints();

				if (startPointFinder.StartPoints.Count > 0)
				{
					List<double> rotationAngle = new List<double>(startPointFinder.RotationAngles);

					if (!_externalGrinding && !_behindCenter)
					{
						for (int i = 0; i < rotationAngle.Count; i++)
						{
							// Internal grinding in front of the centre works from the opposite
							// side, so each angle is moved by half a turn and wrapped back below
							// 2π.
							rotationAngle[i] += Math.PI;

							if (rotationAngle[i] > Math.PI * 2)
							{
								rotationAngle[i] -= Math.PI * 2;
							}
						}
					}

					// After sorting, the first angle is the one used for the rotation.
					Sort sort = new Sort(rotationAngle);
					sort.QuickSort();

					if (rotationAngle.Count > 0)
					{
						_rotationAngle = rotationAngle[0];

						List<ContourCurve> rotatedNominalContour = ContourCurveTools.Instance.Rotate(_nominalContour, _rotationAngle);

						verifier = new OORVerifier(_wheelDiameter, _externalGrinding, _behindCenter, true, ControlUnitType.General, false, rotatedNominalContour);
						verifier.JigGrinding = _jigGrinding;
						verifier.Verify();
					}
				}
			}

			// After a rotation this is the verdict of the second verification, not the first.
			if (verifier.Error == VerifierError.NoError)
			{
				//rearranged nominal contour is counterclockwise
				_rearrangedNominalContour = geomAdaptorTools.SetDirection(verifier.RearrangedContourCurves.Select(cc => cc.Curve.GaCurve).ToList(), new gp_Pnt(0, 0, 0), Direction.CounterClockWise);
				return true;
			}
			else
			{
				Error = verifier.Error;
				return false;
			}
		}
		private void rotateBack()
		{
			GeomAdaptorToolCollection geomAdaptorTools = new GeomAdaptorToolCollection();

			// Undoes the start-point rotation on every result so all outputs share the original
			// orientation.
			_rearrangedNominalContour = geomAdaptorTools.Rotate(_rearrangedNominalContour, -_rotationAngle);
			_grindingWheelTrack = geomAdaptorTools.Rotate(_grindingWheelTrack, -_rotationAngle);

			Trigonometry trigonometry = new Trigonometry();

			double x = 0;
			double y = 0;

			gp_Ax1 axis = new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1));

			for (int i = 0; i < _workpieceX.Count; i++)
			{
				x = _workpieceX[i];
				y = _workpieceY[i];

				trigonometry.Rotate(ref x, ref y, -_rotationAngle);

				_workpieceX[i] = x;
				_workpieceY[i] = y;

				// Points are rotated at the same index as the X/Y lists, so _workpiecePnt must
				// hold at least as many entries as _workpieceX.
				_workpiecePnt[i].Rotate(axis, -_rotationAngle);
			}

			if (_splitedGrindingWheelTrack != null)
			{
				foreach (gp_Pnt trackPoint in _splitedGrindingWheelTrack)
				{
					trackPoint.Rotate(axis, -_rotationAngle);
				}
			}
		}

		#endregion private Methods

		public enum GrindingSimulationError
		{
			NoError,
			NoElements,
			InvalidElements,
			ContourNotClose,
			SortingContourFailed,
			Selfintersection,
			InnerCorners,
			NotTangential,
			NoStartPointFound,
			UnknownError
		}

	}
}
