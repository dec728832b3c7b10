/*
 * Converts geometry and display objects to and from their persisted data records. Points, vectors
 * and planes become semicolon-joined component strings. Shapes travel as BRep text read back
 * through ToShape. Curves go through two ordered lists of candidate mappings: ToCurveData
 * serializes the curve's geometry and then picks a record type by the curve's interfaces, while
 * ToCurve rebuilds the geometry as a GeomAdaptor_Curve and picks a curve type by the record's
 * runtime type. ToGraphCharacteristics combines both paths to restore a displayable shape together
 * with its curves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using GeomAdaptor;


using Nortabex.Annotations;

using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

using Nortabex.EnumerableExtensions;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Visualization;

using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings
{
    [ExcludedFromCodeAnalysis]
    public class BasicObjectsMapper : IBasicObjectsMapper
    {
        public BasicObjectsMapper()
        {
            // Entries are tried in list order and the first whose predicate holds builds the
            // record; the last entry matches anything and stores only the geometry string. Order
            // decides the result when a curve implements several of these interfaces, e.g. a curve
            // that is both INumericalControlCurve and ITcpTrackCurve becomes
            // NumericalControlCurveData.
            CurveDataMappings = new List<Func<Tuple<string, ICurve>, ITypeMapping<CurveData>>>
            {
                t => new TypeMapping<Tuple<string, ICurve>, CurveData>(t, x => x.Item2 is INumericalControlCurve,
                    CreateNumericalControlCurveData),
                t => new TypeMapping<Tuple<string, ICurve>, CurveData>(t, x => x.Item2 is ITcpTrackCurve, CreateTrackCurveData),
                t => new TypeMapping<Tuple<string, ICurve>, CurveData>(t, x => x.Item2 is IContourCurve, CreateContourCurveData),
                t => new TypeMapping<Tuple<string, ICurve>, CurveData>(t, x => true, x => new CurveData(x.Item1))
            };

            // Selection here goes by the runtime type of the stored record, so each data class
            // maps back to its matching curve kind; any other CurveData falls through to a plain
            // curve built from the adaptor.
            CurveMappings = new List<Func<Tuple<CurveData, GeomAdaptor_Curve>, ITypeMapping<ICurve>>>
            {
                t => new TypeMapping<Tuple<CurveData, GeomAdaptor_Curve>, INumericalControlCurve>(t,
                    x => x.Item1 is NumericalControlCurveData, CreateNumericalControlCurve),
                t => new TypeMapping<Tuple<CurveData, GeomAdaptor_Curve>, ITcpTrackCurve>(t, 
                    x => x.Item1 is TrackCurveData, CreateTrackCurve),
                t => new TypeMapping<Tuple<CurveData, GeomAdaptor_Curve>, IContourCurve>(t, 
                    x => x.Item1 is ContourCurveData, CreateContourCurve),
                t => new TypeMapping<Tuple<CurveData, GeomAdaptor_Curve>, ICurve>(t, x => true,  x => CurveFactory.CreateCurve(x.Item2))
            };
        }

        /// <summary>
        /// Each entry is a factory that wraps the given tuple in a mapping object, so the predicate
        /// and creator are bound to one input per call.
        /// </summary>
        private List<Func<Tuple<string, ICurve>, ITypeMapping<CurveData>>>
            CurveDataMappings { get; }

        private List<Func<Tuple<CurveData, GeomAdaptor_Curve>, ITypeMapping<ICurve>>> CurveMappings { get; }

        public string ToString(IPoint point)
        {
            return PointStringMappingTools.ToString(point);
        }

        public string ToString(IVector vector)
        {
            // Writes the three components in X, Y, Z order joined by semicolons, matching what
            // ToVector reads back.
            return vector.X.ToInvariantCultureString() + ";" + vector.Y.ToInvariantCultureString() + ";" +
                   vector.Z.ToInvariantCultureString();
        }

        public IPoint ToPoint(string s)
        {
            return PointStringMappingTools.ToPoint(s);
        }

        public IVector ToVector(string s)
        {
            // Values may be separated by spaces or semicolons; fewer than three values makes the
            // indexing below throw, and values beyond the third are ignored.
            var c = GetCoordinateValues(s);

            return new Vector(c[0].ToDoubleForFileReading(), c[1].ToDoubleForFileReading(), c[2].ToDoubleForFileReading());
        }

        public ICurve ToCurve(CurveData data)
        {
            // The record's Curve string is BRep text, the same form ToCurveData stores.
            var shape = ToShape(data.Curve);

            var curve = shape.ToGeomAdaptorCurve();
            var tuple = new Tuple<CurveData, GeomAdaptor_Curve>(data, curve);

            // Select is lazy, so mapping objects are only created until the first one that can
            // map; First cannot fail here because the last entry always matches.
            return CurveMappings
                .Select(x => x(tuple))
                .First(x => x.CanMap())
                .Create();
        }

        public CurveData ToCurveData(ICurve curve)
        {
            // The geometry string is computed once and shared by whichever record type gets
            // chosen.
            var s = curve.ToOccString();

            var tuple = new Tuple<string, ICurve>(s, curve);

            return CurveDataMappings
                .Select(x => x(tuple))
                .First(x => x.CanMap())
                .Create();
        }

        public DiagramPerspectiveData ToDiagramPerspectiveData(
            DiagramPerspective diagramPerspective)
        {
            return new DiagramPerspectiveData(diagramPerspective.Zoom, diagramPerspective.Twist,
                ToString(diagramPerspective.Projection),
                ToString(diagramPerspective.Location));
        }

        public SpatialDiagramPerspectiveData ToSpatialDiagramPerspectiveData(
            SpatialDiagramPerspective spatialDiagramPerspective)
        {
            return new SpatialDiagramPerspectiveData(spatialDiagramPerspective.IsSpatial, spatialDiagramPerspective.Zoom,
                spatialDiagramPerspective.Twist,
                ToString(spatialDiagramPerspective.Projection), ToString(spatialDiagramPerspective.Location));
        }

        public SpatialDiagramPerspective ToSpatialDiagramPerspective(
            SpatialDiagramPerspectiveData spatialDiagramPerspectiveData)
        {
            var projection = ToPoint(spatialDiagramPerspectiveData.Projection);
            var location = ToPoint(spatialDiagramPerspectiveData.Location);

            return new SpatialDiagramPerspective(spatialDiagramPerspectiveData.IsSpatial, projection, location,
                spatialDiagramPerspectiveData.Zoom, spatialDiagramPerspectiveData.Twist);
        }

        public DiagramPerspective ToDiagramPerspective(DiagramPerspectiveData diagramPerspectiveData)
        {
            var projection = ToPoint(diagramPerspectiveData.Projection);
            // When the projection equals (0, 0, 1) the stored location is flattened onto Z = 0,
            // e.g. a location of (5, 7, 3) becomes (5, 7, 0); otherwise it is copied into a new
            // Point unchanged.
            var location = projection.IsEqual(new Point(0, 0, 1))
                ? new Point(ToPoint(diagramPerspectiveData.Location).X, ToPoint(diagramPerspectiveData.Location).Y, 0)
                : new Point(ToPoint(diagramPerspectiveData.Location));

            return new DiagramPerspective(projection, location, diagramPerspectiveData.Zoom, diagramPerspectiveData.Twist);
        }

        public DisplayableShapeData ToDisplayableShapeData(IDisplayable displayableShape)
        {
            // The DisplayPriority enum is stored as an int; ToDisplayableShape reads it back from
            // SelectionPriority and casts it to DisplayPriority again.
            return new DisplayableShapeData(displayableShape.IsInfinite, displayableShape.IsZoomPersistent,
                displayableShape.IsCapturing, displayableShape.IsDeletable,
                displayableShape.IsRecordable, (int) displayableShape.DisplayPriority, displayableShape.SelectionMode,
                displayableShape.Transparency,
                displayableShape.ToOccString());
        }

        public DisplayableShape ToDisplayableShape(DisplayableShapeData displayableShapeData)
        {
            var s = ToShape(displayableShapeData.Shape);

            //ReSharper disable once UnusedVariable
            var hs = s.ToCurves().ToList().Count;

            // The DisplayableShape constructor takes its flags in a different order than the data
            // record, so each argument must be matched by name when this call is changed.
            return new DisplayableShape((DisplayPriority)displayableShapeData.SelectionPriority, s, displayableShapeData.IsInfinite,
                displayableShapeData.IsZoomPersistent, displayableShapeData.SelectionMode, displayableShapeData.IsDeletable,
                displayableShapeData.IsCapturing, displayableShapeData.IsRecordable, displayableShapeData.Transparency);
        }

        public string ToString(IPlane plane)
        {
            // Produces six values, the location's X, Y, Z followed by the direction's X, Y, Z, in
            // the layout ToPlane expects.
            return plane.Location.X.ToInvariantCultureString() + ";" + plane.Location.Y.ToInvariantCultureString() + ";" + plane.Location.Z.ToInvariantCultureString() + ";" +
                   plane.Direction.X.ToInvariantCultureString() + ";" + plane.Direction.Y.ToInvariantCultureString() + ";" + plane.Direction.Z.ToInvariantCultureString();
        }

        public IPlane ToPlane(string s)
        {
            // Requires at least six values: indices 0 to 2 form the location point and 3 to 5 the
            // direction vector.
            var c = GetCoordinateValues(s);

            return new Plane(new Point(c[0].ToDoubleForFileReading(), c[1].ToDoubleForFileReading(), c[2].ToDoubleForFileReading()),
                new Vector(c[3].ToDoubleForFileReading(), c[4].ToDoubleForFileReading(), c[5].ToDoubleForFileReading()));
        }

        public TopoDS.TopoDS_Shape ToShape(string s)
        {
            var builder = new BRep.BRep_Builder();
            var shape1 = new TopoDS.TopoDS_Shape();
            var tools = new BRepTools.BRepTools();

            // ReadString fills shape1 through the ref parameter, using the builder to assemble the
            // topology from the text.
            tools.ReadString(ref shape1, s, builder);

            return shape1;
        }

        public (IDisplayable display, IReadOnlyList<ICurve> curves) ToGraphCharacteristics(DisplayableGraphData displayableGraphData)
        {
            var displayable = ToDisplayableShape(displayableGraphData.DisplayableShape);
            // Curves keep the order of CurvesData, each rebuilt through ToCurve.
            var curves = displayableGraphData.CurvesData.Select(ToCurve).ToList();
            return (displayable, curves);
        }
        
        private static List<string> GetCoordinateValues(string s)
        {
            // Splits on spaces first, then on semicolons, and flattens the pieces, so "1;2 3"
            // gives ["1", "2", "3"]; consecutive separators yield empty entries that still take up
            // an index.
            return s.Split(' ').Select(x => x.Split(';'))
                .Flatten().ToList();
        }

        private static INumericalControlCurve
            CreateNumericalControlCurve(Tuple<CurveData, GeomAdaptor_Curve> tuple)
        {
            // The cast holds because the mapping list only sends NumericalControlCurveData records
            // to this method.
            var data = (NumericalControlCurveData) tuple.Item1;

            var curve = tuple.Item2;

            return PropertyCurveFactory.CreateNumericalControlCurve(data.LineIndex, data.Type, 
                data.Feed, 
                data.BAngle, CurveFactory.CreateCurve(curve));
        }

        private ITcpTrackCurve CreateTrackCurve(Tuple<CurveData, GeomAdaptor_Curve> tuple)
        {
            // Reached only for TrackCurveData records; the stored index links the track back to
            // its numerical control curve.
            var data = (TrackCurveData) tuple.Item1;

            return PropertyCurveFactory.CreateTcpTrackCurve(data.NumericalControlCurveIndex,
                data.Feed, data.BAngle, CurveFactory.CreateCurve(tuple.Item2));
        }

        private IContourCurve CreateContourCurve(Tuple<CurveData, GeomAdaptor_Curve> tuple)
        {
            // Reached only for ContourCurveData records, which carry just feed and B angle besides
            // the geometry.
            var data = (ContourCurveData) tuple.Item1;

            return
                PropertyCurveFactory.CreateContourCurve(data.Feed, data.BAngle, CurveFactory.CreateCurve(tuple.Item2));
        }
        
        private static NumericalControlCurveData CreateNumericalControlCurveData(Tuple<string, ICurve> tuple)
        {
            // Feed and BAngle are read through IContourCurve, so a numerical control curve must
            // also implement that interface or the cast throws InvalidCastException.
            return new NumericalControlCurveData(
                ((INumericalControlCurve) tuple.Item2).LineIndex, ((INumericalControlCurve) tuple.Item2).NcType,
                ((IContourCurve) tuple.Item2).Feed,
                ((IContourCurve) tuple.Item2).BAngle,
                tuple.Item1);
        }

        private static TrackCurveData CreateTrackCurveData(Tuple<string, ICurve> tuple)
        {
            // As with numerical control curves, Feed and BAngle come through IContourCurve, so a
            // track curve must implement it as well.
            return new TrackCurveData(
                ((ITcpTrackCurve) tuple.Item2).CorrespondingNumericalControlCurveIndex,
                ((IContourCurve) tuple.Item2).Feed,
                ((IContourCurve) tuple.Item2).BAngle,
                tuple.Item1);
        }

        private static ContourCurveData CreateContourCurveData(Tuple<string, ICurve> tuple)
        {
            // Item1 is the geometry string already produced by ToCurveData and is stored alongside
            // the contour properties.
            return new ContourCurveData(
                ((IContourCurve) tuple.Item2).Feed,
                ((IContourCurve) tuple.Item2).BAngle,
                tuple.Item1);
        }
    }
}
