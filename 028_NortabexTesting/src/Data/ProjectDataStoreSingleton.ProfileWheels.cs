/*
 * Builds a sample profile-wheel project for testing, alongside the singleton's two string-keyed
 * project dictionaries. The private factory returns a fully populated ProjectData: a four-line
 * contour, a pointed cutting shape, a closed track loop offset from the contour, and eight
 * numerical-control curves with an index list. Each call creates new objects, so a caller may
 * change the result without affecting later calls.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Testing.Classes;
using System.Collections.Generic;

namespace Nortabex.Testing.Data
{
    public partial class ProjectDataStoreSingleton
    {
        /// <summary>
        /// Both dictionaries start empty and can only be replaced from inside the class; entries
        /// are added or removed through the dictionary itself.
        /// </summary>
        public Dictionary<string, ProjectData> ProfileProjects { get; private set; } = new Dictionary<string, ProjectData>();
        public Dictionary<string, ProjectData> ProfileWheels { get; private set; } = new Dictionary<string, ProjectData>();

        #region Projectdata

        #region ProfileWheel

        private static ProjectData NewSimpleProfileWheel()
        {
            return new ProjectData()
            {
                OvertravelLeft = 5,
                OvertravelRight = 5,
                PointOfAction = new Point(0, 0, 0),
                ContourCurves = new List<IContourCurve>()
                {
                    PropertyCurveFactory.CreateContourCurve(new Line(new Point(0, 15.5326768128917, 0), new Point(14.2025444268694, 15.5326768128917, 0))),
                    PropertyCurveFactory.CreateContourCurve(new Line(new Point(14.2025444268694, 15.5326768128917, 0), new Point(26.0215846890199, 3.71363655074117, 0))),
                    PropertyCurveFactory.CreateContourCurve(new Line(new Point(26.0215846890199, 3.71363655074119, 0), new Point(35.3105550813149, 13.0026069430362, 0))),
                    PropertyCurveFactory.CreateContourCurve(new Line(new Point(35.3105550813149, 13.0026069430362, 0), new Point(50, 13.0026069430362, 0)))
                },
                CuttingGeometry = new List<ICurve>()
                {
                    new Line(new Point(-2.5, -53.9301270189222, 0), new Point(-2.5, -3.93012701892219, 0)),
                    new Line(new Point(-2.5, -3.93012701892219, 0), new Point(-0.17320508075689, 0.0999999999999952, 0)),
                    new Arc(new Axis(new Point(0, 0, 0), new Vector(0, 0, -1), new Vector(1, 0, 0)), 0.2, 3.66519142918809, 5.75958653158129),
                    new Line(new Point(0.173205080756888, 0.1, 0), new Point(2.5, -3.93012701892219, 0)),
                    new Line(new Point(2.5, -3.93012701892219, 0), new Point(2.5, -53.9301270189222, 0))
                },
                TrackCurves = new List<ICurve>()
                {
                    new Line(new Point(-22.4336615935542, -5.2, 0), new Point(-22.2336615935542, 15.3326768128917, 0)),
                    new Line(new Point(-22.2336615935542, 15.3326768128917, 0), new Point(14.1197017283535, 15.3326768128917, 0)),
                    new Line(new Point(14.1197017043865, 15.3326768229, 0), new Point(25.8801633327826, 3.57221519450386, 0)),
                    new Arc(new Axis(new Point(26.0215846890199, 3.71363655074117, 0), new Vector(0, 0, 1), new Vector(-1, 1.22464679914735E-16, 0)), 0.2, 0.7853981633974483, 2.356194490192345),
                    new Line(new Point(26.1630060452572, 3.57221519450388, 0), new Point(35.3933978037246, 12.8026069529713, 0)),
                    new Line(new Point(35.3933977796356, 12.8026069430362, 0), new Point(60.6587959830496, 12.8026069430362, 0)),
                    new Line(new Point(60.6587959830496, 12.8026069430362, 0), new Point(60.4587959830496, -5.20000000000005, 0)),
                    new Line(new Point(60.4587959830496, -5.2, 0), new Point(-22.4336615935541, -5.2, 0))
                },
                NumericalControlCurves = new List<INumericalControlCurve>()
                {
                    PropertyCurveFactory.CreateNumericalControlCurve(3, NcCurveType.DiveIn, 100, new Line(new Point(-22.2336615935542, -5, 0), new Point(-22.0336615935542, 15.5326768128917, 0))),
                    PropertyCurveFactory.CreateNumericalControlCurve(5, NcCurveType.DiveIn, new Line(new Point(-22.0336615935542, 15.5326768128917, 0), new Point(-22.2336615935542, 15.5326768128917, 0))),
                    PropertyCurveFactory.CreateNumericalControlCurve(6, NcCurveType.Profile, new Line(new Point(-22.2336615935542, 15.5326768128917, 0), new Point(14.2025444268694, 15.5326768128917, 0))),
                    PropertyCurveFactory.CreateNumericalControlCurve(7, NcCurveType.Profile, new Line(new Point(14.2025444268694, 15.5326768128917, 0), new Point(26.0215846890199, 3.71363655074113, 0))),
                    PropertyCurveFactory.CreateNumericalControlCurve(8, NcCurveType.Profile, new Line(new Point(26.0215846890199, 3.71363655074119, 0), new Point(35.3105550813149, 13.0026069430362, 0))),
                    PropertyCurveFactory.CreateNumericalControlCurve(9, NcCurveType.Profile, new Line(new Point(35.3105550813149, 13.0026069430362, 0), new Point(60.6587959830496, 13.0026069430362, 0))),
                    PropertyCurveFactory.CreateNumericalControlCurve(11, NcCurveType.LiftUp, new Line(new Point(60.6587959830496, 13.0026069430362, 0), new Point(60.6587959830496, -5.00000000000001, 0))),
                    PropertyCurveFactory.CreateNumericalControlCurve(12, NcCurveType.G0, new Line(new Point(60.6587959830496, -5, 0), new Point(-22.2336615935542, -5, 0)))
                },
                NumericalControlIndices = new List<int>() { 0, 2, 3, -1, 4, 5, 6, 7 }
            };
        }
        #endregion ProfileWheel

        #endregion Projectdata
    }
}
