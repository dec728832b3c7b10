/*
 * Builds two fixed ProjectData layouts for internal grinding. Each holds a workpiece contour, a
 * rounded U-shaped cutting geometry and a closed track path around the point of action (1,1). Each
 * also holds numbered control curves tagged G0, DiveIn, Profile or LiftUp, plus an integer index
 * list. Both private static factories take no input and build a new object on every call, so
 * callers share no state through them. The second layout rounds the contour's lower corner and
 * adds a matching Profile arc, which shifts the later control numbers and indices.
 */
using System.Collections.Generic;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Testing.Classes;

using static Nortabex.Geometry.Core.Classes.PropertyCurves.PropertyCurveFactory;

namespace Nortabex.Testing.Data
{

	public partial class ProjectDataStoreSingleton
	{
		#region Methods

		/// <summary>
		/// The track curves start at the point of action (1,1) and finish at about
		/// (1.0000000000000342, 1.0000000000000424), so they close into a loop. The control curves
		/// instead start at the origin and end within about 4e-14 of it. The first control moves
		/// are the track moves shifted by (-1,-1): track (1,11) to (-60.47,11) becomes control
		/// (0,10) to (-61.47,10). The index list has nine entries, as many as the track curves; 4
		/// is not among them and one entry is -1.
		/// </summary>
		private static ProjectData NewInternalGrindingSimpleProfile()
		{
			// The cutting geometry is a chain whose pieces meet end to end. The line from (0,10)
			// to (0,1) meets the radius 1 arc centred at (1,1), which runs from angle π at (0,1)
			// to 3π/2 at (1,0). The line to (9,0) meets the arc centred at (9,1), running from
			// 3π/2 to 2π and ending at (10,1), where the last line rises to (10,10). Moving a
			// centre or radius means moving the neighbouring line ends too. The contour's last two
			// lines meet in a sharp corner near (0,-29.34), and their shared endpoint agrees only
			// to within about 1e-14.
			return  new ProjectData {
				PointOfAction = new Geometry.Core.Classes.Point(1, 1, 0),
				ContourCurves = new List<IContourCurve>
				{
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Geometry.Core.Classes.Point(-30.2122347066167,-17.8526841448192, 0),
							new Geometry.Core.Classes.Point(-8.23828173913422,-17.8526841448192, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Geometry.Core.Classes.Point(-8.23828173913427,-17.8526841448192, 0),
							new Geometry.Core.Classes.Point(8.88178419700125E-15,-29.3383270911363, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Geometry.Core.Classes.Point(-1.77635683940025E-15,-29.3383270911363, 0),
							new Geometry.Core.Classes.Point(30.2627491158566,-29.3383270911363, 0)))
				},
				CuttingGeometry = new List<ICurve>
				{
					new Line(
						new Geometry.Core.Classes.Point(0, 10, 0),
						new Geometry.Core.Classes.Point(0, 1, 0)),
					new Arc(
						new Axis(
							new Geometry.Core.Classes.Point(1, 1, 0),
							new Vector(0, 0, 1),
							new Vector(1, 0, 0)),
						1, System.Math.PI, 3* System.Math.PI / 2),
					new Line(
						new Geometry.Core.Classes.Point(1, 0, 0),
						new Geometry.Core.Classes.Point(9, 0, 0)),
					new Arc(
						new Axis(
							new Geometry.Core.Classes.Point(9, 1, 0),
							new Vector(0, 0, 1),
							new Vector(1, 0, 0)),
						1, 3 * System.Math.PI / 2, 2 * System.Math.PI),
					new Line(
						new Geometry.Core.Classes.Point(10,1, 0),
						new Geometry.Core.Classes.Point(10, 10, 0))
				},
				TrackCurves = new List<ICurve>
				{
					new Line(
						new Geometry.Core.Classes.Point(1, 1, 0),
						new Geometry.Core.Classes.Point(1, 11, 0)),
					new Line(
						new Geometry.Core.Classes.Point(1, 11, 0),
						new Geometry.Core.Classes.Point(-60.4749838224733, 11, 0)),
					new Line(
						new Geometry.Core.Classes.Point(-60.4749838224733, 11, 0),
						new Geometry.Core.Classes.Point(-60.4749838224733, 2, 0)),
					new Line(
						new Geometry.Core.Classes.Point(-60.4749838224733, 2, 0),
						new Geometry.Core.Classes.Point(-60.4749838224733, 1, 0)),
					new Line(
						new Geometry.Core.Classes.Point(-60.4749838224733, 1, 0),
						new Geometry.Core.Classes.Point(-38.5010308549908, 1, 0)),
					new Arc(
						new Axis(
							new Geometry.Core.Classes.Point(-38.5010308549908, 0, 0),
							new Vector ( 0, 0, -1  ),
							new Vector ( -1 ,1.2246467991473532E-16, 0 )),
						1.0, 1.5707963267948966, 2.5193713332571932),
					new Line(
						new Geometry.Core.Classes.Point(-37.6884450704278, 0.58284161032474062, 0 ),
						new Geometry.Core.Classes.Point(-29.7493776006248, -10.485642956271346, 0 ) ),
					new Line(
						new Geometry.Core.Classes.Point(-29.7493776201403, -10.485642946317097, 0 ),
						new Geometry.Core.Classes.Point(-8, -10.485642946317097, 0 ) ),
					new Line(
						new Geometry.Core.Classes.Point(-8, -10.485642946317097, 0 ),
						new Geometry.Core.Classes.Point(1.0000000000000342, 1.0000000000000424, 0 ) )

				},
				NumericalControlCurves = new List<INumericalControlCurve>
				{
					CreateNumericalControlCurve( 3, NcCurveType.G0, new Line(
						new Geometry.Core.Classes.Point(0, 0, 0), new Geometry.Core.Classes.Point( 0, 10, 0 ) ) ),
					CreateNumericalControlCurve( 4, NcCurveType.G0, new Line(
						new Geometry.Core.Classes.Point(0, 10, 0), new Geometry.Core.Classes.Point( -61.4749838224733, 10, 0 ) ) ),
					CreateNumericalControlCurve( 5, NcCurveType.G0, new Line(
						new Geometry.Core.Classes.Point(-61.4749838224733, 10, 0), new Geometry.Core.Classes.Point( -61.4749838224733, 1, 0 ) ) ),
					CreateNumericalControlCurve( 6, NcCurveType.DiveIn, new Line(
						new Geometry.Core.Classes.Point(-61.4749838224733, 1, 0), new Geometry.Core.Classes.Point( -61.4749838224733, 0, 0 ) ) ),
					CreateNumericalControlCurve( 7, NcCurveType.DiveIn, new Line(
						new Geometry.Core.Classes.Point(-61.4749838224733, 0, 0), new Geometry.Core.Classes.Point( -60.4749838224733, 0, 0 ) ) ),
					CreateNumericalControlCurve( 8, NcCurveType.Profile, new Line(
						new Geometry.Core.Classes.Point(-60.4749838224733, 0, 0), new Geometry.Core.Classes.Point( -38.5010308549908, 0, 0 ) ) ),
					CreateNumericalControlCurve( 9, NcCurveType.Profile, new Line(
						new Geometry.Core.Classes.Point(-38.5010308549909, 1.1102230246251565E-16, 0 ), new Geometry.Core.Classes.Point(  -30.2627491158566,	-11.485642946317097, 0  ) ) ),
					CreateNumericalControlCurve( 10, NcCurveType.Profile, new Line(
						new Geometry.Core.Classes.Point( -30.2627491158566,	-11.485642946317097, 0 ), new Geometry.Core.Classes.Point( -8.0000000000000195, -11.485642946317097, 0  ) ) ),
					CreateNumericalControlCurve( 12, NcCurveType.LiftUp, new Line(
						new Geometry.Core.Classes.Point(-8, -11.485642946317097, 0 ), new Geometry.Core.Classes.Point( 2.3092638912203256E-14,3.3750779948604785E-14, 0 ) ) )
				},
				NumericalControlIndices = new List<int>{ 0, 1, 2, 3, 5, -1, 6, 7, 8 }

			};
		}


		/// <summary>
		/// Builds the same layout as the first profile, but replaces the contour's sharp lower
		/// corner with a radius 0.5 arc. It also inserts a Profile control arc between the slanted
		/// line and the horizontal line. That arc takes number 10, so the following Profile line
		/// becomes 11 and the LiftUp line becomes 13. The index list ends 6, 8, 9 instead of 6, 7,
		/// 8, and it now sits against ten control curves. The track curves match the first profile
		/// except for the start x of the eighth curve.
		/// </summary>
		private static ProjectData NewInternalGrindingAnotherSimpleProfile()
		{
			return  new ProjectData {
				PointOfAction = new Geometry.Core.Classes.Point(1, 1, 0),
				ContourCurves = new List<IContourCurve>
				{
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Geometry.Core.Classes.Point(-30.2122347066167,-17.8526841448192, 0),
							new Geometry.Core.Classes.Point(-8.23828173913422,-17.8526841448192, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Geometry.Core.Classes.Point(-8.23828173913427,-17.8526841448192, 0),
							new Geometry.Core.Classes.Point(-0.149607138235583,-29.1297478962987, 0))),
					PropertyCurveFactory.CreateContourCurve(
						new Arc(
							new Axis(
								new Geometry.Core.Classes.Point(0.25668575404597925,-28.838327091136316, 0.0),
								new Vector(0,0,1),
								new Vector(1,0,0)), 0.5, 3.76381397392239, 3 * System.Math.PI / 2)),
					PropertyCurveFactory.CreateContourCurve(
						new Line(
							new Geometry.Core.Classes.Point(0.256685754045979,-29.3383270911363, 0.0),
							new Geometry.Core.Classes.Point(30.2627491158566,-29.3383270911363, 0)))
				},
				CuttingGeometry = new List<ICurve>
				{
					new Line(
						new Geometry.Core.Classes.Point(0, 10, 0),
						new Geometry.Core.Classes.Point(0, 1, 0)),
					new Arc(
						new Axis(
							new Geometry.Core.Classes.Point(1, 1, 0),
							new Vector(0, 0, 1),
							new Vector(1, 0, 0)),
						1, System.Math.PI, 3* System.Math.PI / 2),
					new Line(
						new Geometry.Core.Classes.Point(1, 0, 0),
						new Geometry.Core.Classes.Point(9, 0, 0)),
					new Arc(
						new Axis(
							new Geometry.Core.Classes.Point(9, 1, 0),
							new Vector(0, 0, 1),
							new Vector(1, 0, 0)),
						1, 3 * System.Math.PI / 2, 2 * System.Math.PI),
					new Line(
						new Geometry.Core.Classes.Point(10,1, 0),
						new Geometry.Core.Classes.Point(10, 10, 0))
				},
				TrackCurves = new List<ICurve>
				{
					new Line(
						new Geometry.Core.Classes.Point(1, 1, 0),
						new Geometry.Core.Classes.Point(1, 11, 0)),
					new Line(
						new Geometry.Core.Classes.Point(1, 11, 0),
						new Geometry.Core.Classes.Point(-60.4749838224733, 11, 0)),
					new Line(
						new Geometry.Core.Classes.Point(-60.4749838224733, 11, 0),
						new Geometry.Core.Classes.Point(-60.4749838224733, 2, 0)),
					new Line(
						new Geometry.Core.Classes.Point(-60.4749838224733, 2, 0),
						new Geometry.Core.Classes.Point(-60.4749838224733, 1, 0)),
					new Line(
						new Geometry.Core.Classes.Point(-60.4749838224733, 1, 0),
						new Geometry.Core.Classes.Point(-38.5010308549908, 1, 0)),
					new Arc(
						new Axis(
							new Geometry.Core.Classes.Point(-38.5010308549908, 0, 0),
							new Vector ( 0, 0, -1  ),
							new Vector ( -1 ,1.2246467991473532E-16, 0 )),
						1.0, 1.5707963267948966, 2.5193713332571932),
					new Line(
						new Geometry.Core.Classes.Point(-37.6884450704278, 0.58284161032474062, 0 ),
						new Geometry.Core.Classes.Point(-29.7493776006248, -10.485642956271346, 0 ) ),
					new Line(
						new Geometry.Core.Classes.Point(-29.7493776200923, -10.485642946317097, 0 ),
						new Geometry.Core.Classes.Point(-8, -10.485642946317097, 0 ) ),
					new Line(
						new Geometry.Core.Classes.Point(-8, -10.485642946317097, 0 ),
						new Geometry.Core.Classes.Point(1.0000000000000342, 1.0000000000000424, 0 ) )

				},
				NumericalControlCurves = new List<INumericalControlCurve>
				{
					CreateNumericalControlCurve( 3, NcCurveType.G0, new Line(
						new Geometry.Core.Classes.Point(0, 0, 0), new Geometry.Core.Classes.Point( 0, 10, 0 ) ) ),
					CreateNumericalControlCurve( 4, NcCurveType.G0, new Line(
						new Geometry.Core.Classes.Point(0, 10, 0), new Geometry.Core.Classes.Point( -61.4749838224733, 10, 0 ) ) ),
					CreateNumericalControlCurve( 5, NcCurveType.G0, new Line(
						new Geometry.Core.Classes.Point(-61.4749838224733, 10, 0), new Geometry.Core.Classes.Point( -61.4749838224733, 1, 0 ) ) ),
					CreateNumericalControlCurve( 6, NcCurveType.DiveIn, new Line(
						new Geometry.Core.Classes.Point(-61.4749838224733, 1, 0), new Geometry.Core.Classes.Point( -61.4749838224733, 0, 0 ) ) ),
					CreateNumericalControlCurve( 7, NcCurveType.DiveIn, new Line(
						new Geometry.Core.Classes.Point(-61.4749838224733, 0, 0), new Geometry.Core.Classes.Point( -60.4749838224733, 0, 0 ) ) ),
					CreateNumericalControlCurve( 8, NcCurveType.Profile, new Line(
						new Geometry.Core.Classes.Point(-60.4749838224733, 0, 0), new Geometry.Core.Classes.Point( -38.5010308549908, 0, 0 ) ) ),
					CreateNumericalControlCurve( 9, NcCurveType.Profile, new Line(
						new Geometry.Core.Classes.Point(-38.5010308549909, 1.1102230246251565E-16, 0 ), new Geometry.Core.Classes.Point(  -30.5620459076044, -11.068369515540404, 0  ) ) ),
					CreateNumericalControlCurve( 10, NcCurveType.Profile, new Arc(new Axis(
						new Geometry.Core.Classes.Point(-29.749326274674088,-10.485542947635087, 0 ),
						new Vector ( 0, 0, 1  ),
						new Vector ( 1 ,0, 0 )), 1.0001, 3.7637237472908579, 4.7123376401004845) ),
					CreateNumericalControlCurve( 11, NcCurveType.Profile, new Line(
						new Geometry.Core.Classes.Point( -29.7493776200923, -11.485642946317097, 0 ), new Geometry.Core.Classes.Point( -8.00000000000004, -11.485642946317097, 0  ) ) ),
					CreateNumericalControlCurve( 13, NcCurveType.LiftUp, new Line(
						new Geometry.Core.Classes.Point(-8, -11.485642946317097, 0 ), new Geometry.Core.Classes.Point( 2.3092638912203256E-14,3.3750779948604785E-14, 0 ) ) )
				},
				NumericalControlIndices = new List<int>{ 0, 1, 2, 3, 5, -1, 6, 8, 9 }

			};
		}



		#endregion Methods
	}
}
