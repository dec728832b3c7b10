/*
 * Builds one fixed ProjectData fixture from literal coordinates, all in the z = 0 plane, for the
 * profile-with-four-arcs case: one arc in CuttingGeometry and three in TrackCurves, each of radius
 * 2. The lists are numerically linked. Most numerical control profile points share x with a
 * contour point and lie 40.7431869544829 lower in y. For example, contour (-89.0272776220408,
 * 26.5010351966874) pairs with (-89.0272776220407, -14.2421517577955). The three track arcs are
 * centred on numerical control profile endpoints.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Testing.Classes;

namespace Nortabex.Testing.Data
{
	public partial class ProjectDataStoreSingleton
	{
		/// <summary>
		/// Returns a newly constructed ProjectData on each call, since every list and curve is
		/// created inside the initializer. The eight contour lines run head to tail. They start at
		/// (-173.913959563589, 40.7431869544829), drop to y 33.9544513457557, then step right and
		/// down to end near x = 0 at y 11.5942028985507. Shared endpoints agree only to rounding:
		/// -28.3653053192823 versus -28.3653053192822. In CuttingGeometry the arc has centre (2,
		/// 2), which equals PointOfAction, and radius 2. It sweeps from π to 3π/2, so it starts at
		/// (0, 2) and ends at (2, 0), joining the line before it to the line after it.
		/// </summary>
		private static ProjectData NewProfileWithFourArcsNegativeOriented()
		{
			// TrackCurves starts and ends at (2, 2), so the track closes on itself. Its first line
			// ends at (-18, -26.1489840559322), which is the first G0 endpoint (-20,
			// -28.1489840559322) plus (2, 2). The first argument of each numerical control curve
			// is a number that rises from 3 to 18 with gaps. NumericalControlIndices has 16
			// entries, the same count as TrackCurves. Its -1 entries sit at positions 4, 7 and 10,
			// exactly where TrackCurves holds its arcs. Its other values stay within 0 to 13,
			// matching the positions of the 14-entry NumericalControlCurves list.
			return new ProjectData
			{
				OvertravelLeft = 0,
				OvertravelRight = 5,
				PointOfAction = new Point(2, 2, 0),
				ContourCurves = new List<IContourCurve>
				{
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Point(-173.913959563589, 40.7431869544829, 0),
							new Point(-173.913959563589, 33.9544513457557, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Point(-173.913959563589, 33.9544513457557, 0),
							new Point(-134.774762192255, 33.9544513457557, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Point(-134.774762192255, 33.9544513457557, 0),
							new Point(-127.74418730686, 26.5010351966874, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Point(-127.74418730686, 26.5010351966874, 0),
							new Point(-89.0272776220408, 26.5010351966874, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Point(-89.0272776220408, 26.5010351966874, 0),
							new Point(-77.6406676381228, 17.5983436853002, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Point(-77.6406676381228, 17.5983436853002, 0),
							new Point(-28.3653053192823, 17.3913043478261, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Point(-28.3653053192822, 17.3913043478261, 0),
							new Point(-23.3963612199033, 11.5942028985507, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Point(-23.3963612199033, 11.5942028985507, 0),
							new Point(-4.61852778244065E-14, 11.5942028985507, 0)))
				},
				CuttingGeometry = new List<ICurve>
				{
					new Line(new Point(0, 200, 0), new Point(0, 2, 0)),
					new Arc(new Axis(new Point(2, 2, 0), new Vector(0, 0, 1), new Vector(1, 0, 0)), 2, System.Math.PI,
						System.Math.PI * 3 / 2),
					new Line(new Point(2, 0, 0), new Point(25, 0, 0)),
					new Line(new Point(25, 0, 0), new Point(25, 200, 0))
				},
				TrackCurves = new List<ICurve>
				{
					new Line(new Point(2.00000000000000, 2.00000000000000, 0.000000000000000),
						new Point(-18.0000000000000, -26.1489840559322, 0.0000000000000000)),
					new Line(new Point(-18.0000000000000, -26.1489840559322, 0.0000000000000000),
						new Point(-18.0000000000000, -27.1489840559322, 0.0000000000000000)),
					new Line(new Point(-18.0000000000000, -27.1489840559322, 0.0000000000000000),
						new Point(-22.4764913881401, -27.1489840559322, 0.0000000000000000)),
					new Line(new Point(-22.4764913664650, -27.1489840658459, 0.0000000000000000),
						new Point(-26.8467921145516, -22.0502998597449, 0)),
					new Arc(
						new Axis(new Point(-28.3653053192822, -23.3518826066568, 0),
							new Vector(0, 0, 1),
							new Vector(-1, 1.22464679914735E-16, -0)), 2, 3.85021892571746, 4.70818732443782),
					new Line(new Point(-28.3569020321137, -21.3519002605435, 0),
						new Point(-76.9479159538244, -21.1477363365027, 0)),
					new Line(new Point(-76.9479159247076, -21.147736346544, -0),
						new Point(-87.7953965214123, -12.6665664843449, 0)),
					new Arc(
						new Axis(new Point(-89.0272776220407, -14.2421517577955, 0),
							new Vector(0, 0, 1),
							new Vector(-1, 1.22464679914735E-16, 0)), 2, 4.04880966436639, 4.71238898038469),
					new Line(new Point(-89.0272776220407, -12.2421517577955, 0),
						new Point(-126.881356970368, -12.2421517577955, 0)),
					new Line(new Point(-126.881356947163, -12.2421517677571, 0),
						new Point(-133.319882350533, -5.41639285046633, 0)),
					new Arc(
						new Axis(new Point(-134.774762192255, -6.78873560872722, 0),
							new Vector(0, 0, 1),
							new Vector(-1, 1.22464679914735E-16, 0)), 2, 3.89780540815909, 4.71238898038469),
					new Line(new Point(-134.774762192255, -4.78873560872722, 0),
						new Point(-171.913959573647, -4.78873560872721, 0)),
					new Line(new Point(-171.913959563589, -4.78873561862857, 0),
						new Point(-171.913959563589, 1.77635683940025E-15, 0)),
					new Line(new Point(-171.913959563589, 1.77635683940025E-15, 0),
						new Point(-171.913959563589, 5, 0)),
					new Line(new Point(-171.913959563589, 5, 0), new Point(2.0000000000004, 5, 0)),
					new Line(new Point(2, 5, 0), new Point(2, 2, 0))
				},
				NumericalControlCurves = new List<INumericalControlCurve>
				{
					PropertyCurveFactory.CreateNumericalControlCurve(3, NcCurveType.G0,
						new Line(new Point(0, 0, 0), new Point(-20, -28.1489840559322, 0.0000000000000000))),
					PropertyCurveFactory.CreateNumericalControlCurve(4, NcCurveType.DiveIn,
						new Line(new Point(-20, -28.1489840559322, 0.0000000000000000),
							new Point(-20, -29.1489840559322, 0.0000000000000000))),
					PropertyCurveFactory.CreateNumericalControlCurve(6, NcCurveType.DiveIn,
						new Line(new Point(-20, -29.1489840559322, 0.0000000000000000),
							new Point(-18.0000000000000, -29.1489840559322, 0.0000000000000000))),
					PropertyCurveFactory.CreateNumericalControlCurve(7, NcCurveType.Profile,
						new Line(new Point(-18.0000000000000, -29.1489840559322, 0.0000000000000000),
							new Point(-23.3963612199033, -29.1489840559322, 0.0000000000000000))),
					PropertyCurveFactory.CreateNumericalControlCurve(8, NcCurveType.Profile,
						new Line(new Point(-23.3963612199033, -29.1489840559322, 0.0000000000000000),
							new Point(-28.3653053192822, -23.3518826066568, 0))),
					PropertyCurveFactory.CreateNumericalControlCurve(9, NcCurveType.Profile,
						new Line(new Point(-28.3653053192822, -23.3518826066568, 0),
							new Point(-77.6406676381228, -23.1448432691827, 0))),
					PropertyCurveFactory.CreateNumericalControlCurve(10, NcCurveType.Profile,
						new Line(new Point(-77.6406676381228, -23.1448432691827, 0),
							new Point(-89.0272776220407, -14.2421517577955, 0))),
					PropertyCurveFactory.CreateNumericalControlCurve(11, NcCurveType.Profile,
						new Line(new Point(-89.0272776220407, -14.2421517577955, 0),
							new Point(-127.74418730686, -14.2421517577955, 0))),
					PropertyCurveFactory.CreateNumericalControlCurve(12, NcCurveType.Profile,
						new Line(new Point(-127.74418730686, -14.2421517577955, 0),
							new Point(-134.774762192255, -6.78873560872722, 0))),
					PropertyCurveFactory.CreateNumericalControlCurve(13, NcCurveType.Profile,
						new Line(new Point(-134.774762192255, -6.78873560872722, 0),
							new Point(-173.913959563589, -6.78873560872721, 0))),
					PropertyCurveFactory.CreateNumericalControlCurve(14, NcCurveType.Profile,
						new Line(new Point(-173.913959563589, -6.78873560872721, 0),
							new Point(-173.913959563589, 1.77635683940025E-15, 0))),
					PropertyCurveFactory.CreateNumericalControlCurve(16, NcCurveType.LiftUp,
						new Line(new Point(-173.913959563589, 1.77635683940025E-15, 0),
							new Point(-173.913959563589, 3, 0))),
					PropertyCurveFactory.CreateNumericalControlCurve(17, NcCurveType.G0,
						new Line(new Point(-173.913959563589, 3, 0),
							new Point(3.97903932025656E-13, 3, 0))),
					PropertyCurveFactory.CreateNumericalControlCurve(18, NcCurveType.G0,
						new Line(new Point(0, 3, 0), new Point(0, 0, 0)))
				},
				NumericalControlIndices = new List<int>
				{
					0,
					1,
					3,
					4,
					-1,
					5,
					6,
					-1,
					7,
					8,
					-1,
					9,
					10,
					11,
					12,
					13
				}
			};
		}
	}
}
