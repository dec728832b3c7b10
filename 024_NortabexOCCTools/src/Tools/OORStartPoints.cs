/*
 * Finds candidate grinding start points on a closed contour around a rotation center, together
 * with each point's curve parameter, its tangent and the rotation angle that brings it onto the X
 * axis. Points come from perpendicular projections of the center onto each curve, from arcs
 * centered on the center, and from tangent-continuous junctions whose tangent is roughly
 * perpendicular to the radius. Results are cached: the contour and center setters clear the flag,
 * and the point, parameter and tangent getters recompute lazily.
 */
using Nortabex.Geometry.Common;
using GeomAbs;
using GeomAdaptor;
using GeomAPI;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.OCCTools.Collections;
using System;
using System.Collections.Generic;

namespace Nortabex.OCCTools.Tools
{
	public class OORStartPoints
	{
		private List<GeomAdaptor_Curve> _OORContour;

		/// <summary>
		/// Parallel to _parameters and _tangentialVectors, so one index addresses the same start
		/// point in all three lists.
		/// </summary>
		private List<gp_Pnt> _startPoints;
		private List<double> _parameters;
		private List<gp_Vec> _tangentialVectors;
		private gp_Pnt _rotationCenter = new gp_Pnt(0, 0, 0);

		/// <summary>
		/// One angle per start point in [0, 2π). The getter does not compute lazily, so it is null
		/// until FindStartPoints has run.
		/// </summary>
		private List<double> _rotationAngles;

		private bool _calculated;

		public CalculationSettings Settings { get; set; }

		public OORStartPoints(List<GeomAdaptor_Curve> OORContour)
		{
			Settings = new CalculationSettings();
			// The list is copied, but the curve objects in it are shared with the caller.
			_OORContour = new List<GeomAdaptor_Curve>(OORContour);
			_calculated = false;
		}

		public List<GeomAdaptor_Curve> OOrContour
		{
			get { return _OORContour; }
			set
			{
				_OORContour = value;
				_calculated = false;
			}
		}

		public gp_Pnt RotationCenter
		{
			get { return _rotationCenter; }
			set
			{
				_rotationCenter = value;
				_calculated = false;
			}
		}

		public List<gp_Pnt> StartPoints
		{
			get
			{
				if (!_calculated) { FindStartPoints(); }

				return _startPoints;
			}
		}

		public List<double> Parameters
		{
			get
			{
				if (!_calculated) { FindStartPoints(); }

				return _parameters;
			}
		}

		public List<gp_Vec> TangentialVectors
		{
			get
			{
				if (!_calculated) { FindStartPoints(); }

				return _tangentialVectors;
			}
		}

		public List<double> RotationAngles
		{
			get { return _rotationAngles; }
		}

		public void FindStartPoints()
		{
			_startPoints = new List<gp_Pnt>();
			_parameters = new List<double>();
			_tangentialVectors = new List<gp_Vec>();
			GeomAdaptorToolCollection toolCollection = new GeomAdaptorToolCollection();

			List<GeomAdaptor_Curve> curveList = new List<GeomAdaptor_Curve>(_OORContour);
			curveList = new SortCurves(curveList, TypeOfContour.Closed).SortedGeomAdaptorCurves;
			// Sorting into a closed chain and orienting it counterclockwise lets the junction loop
			// pair each curve's end with the next curve's start. It also gives the normal-start
			// sign test a consistent direction.
			curveList = toolCollection.SetDirection(curveList, _rotationCenter, Direction.CounterClockWise);

			foreach (GeomAdaptor_Curve curve in curveList)
			{
				// Feet of the perpendiculars from the center to the full underlying curve, not
				// only to its trimmed range.
				GeomAPI_ProjectPointOnCurve projection = new GeomAPI_ProjectPointOnCurve(_rotationCenter, curve.Curve());
				if (projection.NbPoints() > 0)
				{
					for (int i = 1; i <= projection.NbPoints(); i++)
					{
						// Drops a foot that equals the curve's end point, because the next curve's
						// start finds that point again. It is kept when the end also equals the
						// start, as on a closed curve.
						if (!projection.Point(i).IsEqual(curve.Value(curve.LastParameter()), Settings.Tolerance) || (projection.Point(i).IsEqual(curve.Value(curve.LastParameter()), Settings.Tolerance) && projection.Point(i).IsEqual(curve.Value(curve.FirstParameter()), Settings.Tolerance)))
						{
							double p = projection.Parameter(i);
							if (curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
							{
								// Circle parameters are periodic. For example, an arc trimmed to
								// 5.5..7.0 with a projection at 0.5 gives 0.5 + 2π ≈ 6.78, which
								// lies inside the trimmed range.
								while (p < curve.FirstParameter())
								{
									p += 2 * Math.PI;
								}
							}
							if (p > curve.FirstParameter() - Settings.Tolerance && p < curve.LastParameter() + Settings.Tolerance)
							{
								_startPoints.Add(projection.Point(i));
								gp_Pnt notUsed = new gp_Pnt();
								gp_Vec tangentialVector = new gp_Vec();
								curve.D1(projection.Parameter(i), ref notUsed, ref tangentialVector);
								_tangentialVectors.Add(tangentialVector.MakeCopy());
								_parameters.Add(projection.Parameter(i));

							}
						}
					}
				}
				else
				{
					// With no projection found, an arc centered on the rotation center has every
					// point equally distant from it, so its first, middle and last points are all
					// taken.
					if (curve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle && (curve.Circle().Location().IsEqual(_rotationCenter, Settings.Tolerance)))
					{
						_startPoints.Add(curve.Value(curve.FirstParameter()));
						gp_Pnt notUsed = new gp_Pnt();
						gp_Vec tangentialVector = new gp_Vec();
						curve.D1(curve.FirstParameter(), ref notUsed, ref tangentialVector);
						_tangentialVectors.Add(tangentialVector.MakeCopy());
						_parameters.Add(curve.FirstParameter());
						double center = (curve.FirstParameter() + curve.LastParameter()) / 2;
						_startPoints.Add(curve.Value(center));
						curve.D1(center, ref notUsed, ref tangentialVector);
						_tangentialVectors.Add(tangentialVector.MakeCopy());
						_parameters.Add(center);
						_startPoints.Add(curve.Value(curve.LastParameter()));
						curve.D1(curve.LastParameter(), ref notUsed, ref tangentialVector);
						_tangentialVectors.Add(tangentialVector.MakeCopy());
						_parameters.Add(curve.LastParameter());
					}
				}
				projection.Dispose();
			}

			GeomAdaptor_Curve lastCurve = new GeomAdaptor_Curve();
			gp_Pnt lastPoint = new gp_Pnt();
			gp_Vec lastVector = new gp_Vec();

			GeomAdaptor_Curve nextCurve = new GeomAdaptor_Curve();
			gp_Pnt nextPoint = new gp_Pnt();
			gp_Vec nextVector = new gp_Vec();

			gp_Vec summedVector = new gp_Vec();
			bool importCurvesChanged = false;

			// The first pass checks the junction from the last curve to the first, then i is reset
			// to -1 so pairs (0,1)…(n-2,n-1) follow. With three curves the pairs are (2,0), (0,1),
			// (1,2). A single curve yields no junction.
			for (int i = 0; i < curveList.Count - 1; i++)
			{
				if ((i == 0) && !importCurvesChanged)
				{
					lastCurve = curveList[curveList.Count - 1];
					nextCurve = curveList[0];
				}
				else
				{
					lastCurve = curveList[i];
					nextCurve = curveList[i + 1];
				}

				lastCurve.D1(lastCurve.LastParameter(), ref lastPoint, ref lastVector);
				lastVector.Normalize();

				nextCurve.D1(nextCurve.FirstParameter(), ref nextPoint, ref nextVector);
				nextVector.Normalize();

				if (lastVector.Angle(nextVector) <= Settings.BoundaryAngleInnerCorner)
				{
					summedVector = (lastVector.Added(nextVector)).Normalized();
					// Accepts the junction when the angle from the radius to the bisected tangent
					// is within half the boundary angle of 90°. Such a point lies between curves,
					// so its parameter is NaN.
					if (Math.Abs(new gp_Vec(_rotationCenter, nextPoint).AngleWithRef(summedVector, new gp_Vec(Settings.Plane.Axis().Direction())) - Math.PI / 2) < Settings.BoundaryAngleInnerCorner / 2)
					{
						_startPoints.Add(nextPoint.MakeCopy());
						_tangentialVectors.Add(summedVector.MakeCopy());
						_parameters.Add(double.NaN);
					}
				}

				if ((i == 0) && !importCurvesChanged)
				{
					i = -1;
					importCurvesChanged = true;
				}
			}
			CalculateAngles();

			_calculated = true;
		}

		/// <summary>
		/// True when the signed angle from the radius vector to the tangent, measured about the
		/// plane normal, is non-negative. An out-of-range index or a missing list gives false.
		/// </summary>
		public bool IsNormalStartPoint(int Index)
		{
			if (_startPoints != null && _startPoints.Count > Index)
			{
				gp_Pnt startPointPoint = _startPoints[Index];
				gp_Vec startPointVector = new gp_Vec(startPointPoint.X() - _rotationCenter.X(), startPointPoint.Y() - _rotationCenter.Y(), startPointPoint.Z() - _rotationCenter.Z());

				if (startPointVector.Magnitude() == 0)
				{
					startPointVector = new gp_Vec(0, 0, 1);
				}



				if (startPointVector.AngleWithRef(_tangentialVectors[Index], new gp_Vec(Settings.Plane.Axis().Direction())) >= 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else { return false; }
		}

		/// <summary>
		/// The angle is 2π minus the point's angle to the X axis, plus π for a non-normal point,
		/// taken mod 2π. A point at π/2 gives 3π/2, or π/2 if it is non-normal. A point at the
		/// center gets 0.
		/// </summary>
		private void CalculateAngles()
		{
			GeomAdaptorToolCollection toolCollection = new GeomAdaptorToolCollection();

			_rotationAngles = new List<double>();

			double angle = 0;
			for (int i = 0; i < _startPoints.Count; i++)
			{
				if (_startPoints[i].IsEqual(_rotationCenter, Settings.Tolerance))
				{
					_rotationAngles.Add(0);
				}
				else
				{
					angle = Math.PI * 2 - toolCollection.AngleToXAxis(_rotationCenter, _startPoints[i]);
					_rotationAngles.Add(angle);
					if (!IsNormalStartPoint(i))
					{
						_rotationAngles[_rotationAngles.Count - 1] += Math.PI;
					}
					_rotationAngles[i] = _rotationAngles[i] % (Math.PI * 2);
				}
			}
		}
	}
}
