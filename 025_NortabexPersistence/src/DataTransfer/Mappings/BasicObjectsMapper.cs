/*
 * Converts geometry and display objects to and from persistable data and back. Points, vectors and
 * planes become semicolon-separated invariant-culture text, and OCC shapes become BRep text
 * through BRepTools. A curve is stored as a serialised edge plus, for property curves, its extra
 * fields. ToCurveData picks the data subtype and ToCurve picks the curve subtype, each from an
 * ordered list of type mappings built once in the constructor, with a final entry whose predicate
 * is always true.
 */
using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using BRep;
using BRepAdaptor;
using BRepBuilderAPI;
using BRepTools;
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Visualization;
using Nortabex.EvdaRix.Persistence.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Visualization.Common;
using GeomAdaptor;
using System.Linq;
using TCollection;
using TopoDS;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
	/// <summary>
	/// This class is responsible for mapping several OCC objects
	/// </summary>
	[ExcludedFromCodeAnalysis]
	public class BasicObjectsMapper : IBasicObjectsMapper
	{
		#region Public Methods

		public BasicObjectsMapper()
		{
			// Order matters: the first mapping whose CanMap holds is used. Numerical control and
			// track curves are also read as IContourCurve for Feed and BAngle, so moving the
			// IContourCurve entry above them would save them as plain contour data and lose their
			// indices.
			CurveDataMappings = new List<Func<Tuple<string, ICurve>, ITypeMapping<CurveData>>>
								{
									x => new TypeMapping<Tuple<string, ICurve>, CurveData>(x, y => y.Item2 is INumericalControlCurve, CreateNumericalControlCurveData),
									x => new TypeMapping<Tuple<string, ICurve>, CurveData>(x, y => y.Item2 is ITcpTrackCurve, CreateTrackCurveData),
									x => new TypeMapping<Tuple<string, ICurve>, CurveData>(x, y => y.Item2 is IContourCurve, CreateContourCurveData),
									x => new TypeMapping<Tuple<string, ICurve>, CurveData>(x, y => true, y => new CurveData(y.Item1))
								};

			// Checked against the runtime type of the CurveData in list order; a plain CurveData
			// falls through to the last entry and becomes an ordinary curve built from the edge's
			// geometry.
			CurveMappings = new List<Func<Tuple<CurveData, GeomAdaptor_Curve>, ITypeMapping<ICurve>>>
							{
								x => new TypeMapping<Tuple<CurveData, GeomAdaptor_Curve>, INumericalControlCurve>(x, y => y.Item1 is NumericalControlCurveData, CreateNumericalControlCurve),
								x => new TypeMapping<Tuple<CurveData, GeomAdaptor_Curve>, ITcpTrackCurve>(x, y => y.Item1 is TrackCurveData, CreateTrackCurve),
								x => new TypeMapping<Tuple<CurveData, GeomAdaptor_Curve>, IContourCurve>(x, y => y.Item1 is ContourCurveData, CreateContourCurve),
								x => new TypeMapping<Tuple<CurveData, GeomAdaptor_Curve>, ICurve>(x, y => true, y => CurveFactory.NewCurve(y.Item2))
							};
		}

		/// <summary>
		/// Each entry is a factory that wraps one input tuple, so a new mapping object is made per
		/// call rather than shared between calls.
		/// </summary>
		private List<Func<Tuple<string, ICurve>, ITypeMapping<CurveData>>> CurveDataMappings { get; }

		private List<Func<Tuple<CurveData, GeomAdaptor_Curve>, ITypeMapping<ICurve>>> CurveMappings { get; }
								
		/// <summary>
		/// Maps a point to a string
		/// </summary>
		public string ToString(IPoint point)
		{
			return PointStringMappingTools.ToString(point);
		}

		/// <summary>
		/// Maps a vector to a string
		/// </summary>
		public string ToString(IVector vector)
		{
			// Invariant culture keeps the decimal separator a dot in every locale, e.g. vector
			// (1.5, -2, 0) gives "1.5;-2;0", which ToVector reads back.
			return
				$"{vector.X.ToString(System.Globalization.CultureInfo.InvariantCulture)};{vector.Y.ToString(System.Globalization.CultureInfo.InvariantCulture)};{vector.Z.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
		}

		/// <summary>
		/// Maps a string to a point
		/// </summary>
		public IPoint ToPoint(string s)
		{
			return PointStringMappingTools.ToPoint(s);
		}

		/// <summary>
		/// Maps a string to a vector
		/// </summary>
		public IVector ToVector(string s)
		{
			// Fewer than three tokens makes the indexing below throw; tokens after the third are
			// ignored.
			var res = GetCoordinateValues(s);
			return new Vector(res[0].ToDouble(), res[1].ToDouble(), res[2].ToDouble());
		}

		/// <summary>
		/// Maps a CurveData to a Curve
		/// </summary>
		public ICurve ToCurve(CurveData data)
		{
			// data.Curve must hold BRep text of a single edge, since ToEdge casts the read shape;
			// the adaptor then yields the edge's underlying geometric curve with its parameter
			// range.
			var topologyCurve = new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(ToShape(data.Curve))).Curve();
			var tuple         = new Tuple<CurveData, GeomAdaptor_Curve>(data, topologyCurve);
			// Select is lazy, so factories run only up to the first mapping that can map the
			// tuple.
			return CurveMappings.Select(x => x.Invoke(tuple)).First(x => x.CanMap()).Create();
		}

		/// <summary>
		/// Maps a Curve to CurveData
		/// </summary>
		public CurveData ToCurveData(ICurve curve)
		{
			// Every curve passed in must derive from CurveBase or this cast throws; the edge is
			// bounded by the adaptor's first and last parameters, so a trimmed curve keeps its
			// range through the round trip.
			var curveCore = ((CurveBase) curve).GaCurve;
			var shape     = new BRepBuilderAPI_MakeEdge(curveCore.Curve(), curveCore.FirstParameter(), curveCore.LastParameter()).Shape();
			var s         = ToString(shape);
			var tuple     = new Tuple<string, ICurve>(s, curve);
			return CurveDataMappings.Select(x => x.Invoke(tuple)).First(x => x.CanMap()).Create();
		}

		/// <summary>
		/// Converts a DiagramPerspective into its data representation
		/// </summary>
		public DiagramPerspectiveData ToDiagramPerspectiveData(DiagramPerspective diagramPerspective)
		{
			// Projection and Location are written with the point overload, matching
			// ToDiagramPerspective, which reads both back with ToPoint.
			return new DiagramPerspectiveData(diagramPerspective.Zoom, diagramPerspective.Twist, ToString(diagramPerspective.Projection), ToString(diagramPerspective.Location)); 
		}

		/// <summary>
		/// Converts a SpatialDiagramPerspective into its data representation
		/// </summary>
		public SpatialDiagramPerspectiveData ToSpatialDiagramPerspectiveData(SpatialDiagramPerspective spatialDiagramPerspective)
		{            
			return new SpatialDiagramPerspectiveData(spatialDiagramPerspective.IsSpatial, spatialDiagramPerspective.Zoom, spatialDiagramPerspective.Twist, ToString(spatialDiagramPerspective.Projection), ToString(spatialDiagramPerspective.Location));
		}

		/// <summary>
		/// Converts a DiagramPerspectiveData as into its SpatialDiagramPerspective representation
		/// </summary>
		public SpatialDiagramPerspective ToSpatialDiagramPerspective(SpatialDiagramPerspectiveData spatialDiagramPerspectiveData)
		{
			var projection = ToPoint(spatialDiagramPerspectiveData.Projection);
			var location   = ToPoint(spatialDiagramPerspectiveData.Location);
			return new SpatialDiagramPerspective(spatialDiagramPerspectiveData.IsSpatial, projection, location, spatialDiagramPerspectiveData.Zoom, spatialDiagramPerspectiveData.Twist);
		}

		/// <summary>
		/// Converts a DiagramPerspectiveData as into its DiagramPerspective representation
		/// </summary>
		public DiagramPerspective ToDiagramPerspective(DiagramPerspectiveData diagramPerspectiveData)
		{
			var projection  = ToPoint(diagramPerspectiveData.Projection);
			// A projection equal to (0, 0, 1) within 1e-10 flattens the location onto Z = 0, e.g.
			// projection "0;0;1" with location "3;4;7" gives (3, 4, 0); any other projection keeps
			// a copy of the full location.
			var projPoint   = projection.IsEqual(new Point(0, 0, 1), 1e-10) ? new Point(ToPoint(diagramPerspectiveData.Location).X, ToPoint(diagramPerspectiveData.Location).Y, 0) : new Point(ToPoint(diagramPerspectiveData.Location));
			return new DiagramPerspective(projection, projPoint, diagramPerspectiveData.Zoom, diagramPerspectiveData.Twist);
		}

		/// <summary>
		/// Converts a displayableShape into its data representation
		/// </summary>
		public DisplayableShapeData ToDisplayableShapeData(IDisplayable displayableShape)
		{
			// Only a DisplayableShape can be saved, because its Shape is read through this cast;
			// the priority enum is stored as an int and cast back on load.
			return new DisplayableShapeData(displayableShape.IsInfinite, displayableShape.IsZoomPersistent, displayableShape.IsCapturing, displayableShape.IsDeletable, displayableShape.IsRecordable, (int)displayableShape.DisplayPriority, displayableShape.SelectionMode, displayableShape.Transparency, ToString(((DisplayableShape)displayableShape).Shape), displayableShape.Color);
		}

		/// <summary>
		/// Converts a displayableShapeData as into its displayableShape representation
		/// </summary>
		public DisplayableShape ToDisplayableShape(DisplayableShapeData displayableShapeData)
		{
			var shape       = ToShape(displayableShapeData.Shape);
		    var cnt         = shape.ToCurves().ToList().Count;
			// The arguments follow the DisplayableShape constructor's order, which differs from
			// the data object's, so positions must be checked against that constructor when fields
			// are added.
			return new DisplayableShape((DisplayPriority)displayableShapeData.SelectionPriority, shape, displayableShapeData.Color, displayableShapeData.IsInfinite, displayableShapeData.IsZoomPersistent, displayableShapeData.SelectionMode, displayableShapeData.IsDeletable, displayableShapeData.IsCapturing, displayableShapeData.IsRecordable, displayableShapeData.Transparency);
		}

		/// <summary>
		/// Maps a plane to a string
		/// </summary>
		public string ToString(IPlane plane)
		{
			// Location coordinates come first and direction components after, six values in all;
			// ToPlane relies on this order when it reads indices 0 to 2 and 3 to 5.
			return $"{plane.Location.X.ToString(System.Globalization.CultureInfo.InvariantCulture)};{plane.Location.Y.ToString(System.Globalization.CultureInfo.InvariantCulture)};{plane.Location.Z.ToString(System.Globalization.CultureInfo.InvariantCulture)};{plane.Direction.X.ToString(System.Globalization.CultureInfo.InvariantCulture)};{plane.Direction.Y.ToString(System.Globalization.CultureInfo.InvariantCulture)};{plane.Direction.Z.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
		}

		/// <summary>
		/// Maps a string to a plane
		/// </summary>
		public IPlane ToPlane(string s)
		{
			var res = GetCoordinateValues(s);
			// The direction is passed to the Plane constructor as a Point built from the last
			// three values.
			return new Plane(new Point(res[0].ToDouble(), res[1].ToDouble(), res[2].ToDouble()), new Point(res[3].ToDouble(), res[4].ToDouble(), res[5].ToDouble()));
		}

		/// <summary>
		/// Maps a string to a OCC shape
		/// </summary>
		public TopoDS_Shape ToShape(string s)
		{
			// ReadString needs the builder to create topology and fills the shape through the
			// reference argument.
			var b = new BRep_Builder();
			var shape = new TopoDS_Shape();
			var shapeMapper = new BRepTools.BRepTools();
			shapeMapper.ReadString(ref shape, s, b);
		    return shape;
		}

		/// <summary>
		/// Maps DisplayableGraphData into its displayable shape and its curves
		/// </summary>
		public (IDisplayable Displayable, IReadOnlyList<ICurve> Curves) ToGraphCharacteristics(DisplayableGraphData displayableGraphData)
		{
		    var displayableShape = ToDisplayableShape(displayableGraphData.DisplayableShape);
		    // Curves keep the order of CurvesData, each rebuilt through ToCurve and the ordered
		    // curve mappings.
		    var curves           = displayableGraphData.CurvesData.Select(ToCurve).ToList();
            return (displayableShape, curves);
		}

		/// <summary>
		/// Maps a OCC shape to a string
		/// </summary>
		public string ToString(TopoDS_Shape shape)
		{
			// WriteString writes the shape in BRep text format into an OCC ASCII string, which
			// ToCString turns into a .NET string that ToShape can read.
			var s = new TCollection_AsciiString();
			var shapeMapper = new BRepTools.BRepTools();
			shapeMapper.WriteString(shape, ref s);
			return s.ToCString();
		}

		#endregion

		#region Private Methods

		private static List<string> GetCoordinateValues(string s)
		{
			// Splits on spaces and then on semicolons, so "1;2 3;4;5;6" gives six tokens; empty
			// pieces are kept, so "1;;2" gives "1", "" and "2".
			return s.Split(' ').Select(x => x.Split(';')).Flatten().ToList();
		}

		private static INumericalControlCurve CreateNumericalControlCurve(Tuple<CurveData, GeomAdaptor_Curve> tuple)
		{
			var ncCurveData = (NumericalControlCurveData) tuple.Item1;
			// The stored edge geometry becomes a plain curve first, which the factory then wraps
			// together with the saved line index, type, feed and B angle.
			return PropertyCurveFactory.CreateNumericalControlCurve(ncCurveData.LineIndex, ncCurveData.Type, ncCurveData.Feed, ncCurveData.BAngle, CurveFactory.NewCurve(tuple.Item2));
		}

		private ITcpTrackCurve CreateTrackCurve(Tuple<CurveData, GeomAdaptor_Curve> tuple)
		{
			var ncCurveData = (TrackCurveData) tuple.Item1;
			// Restores the index of the numerical control curve that this track curve corresponds
			// to, together with its feed and B angle.
			return PropertyCurveFactory.CreateTcpTrackCurve(ncCurveData.NumericalControlCurveIndex, ncCurveData.Feed, ncCurveData.BAngle, CurveFactory.NewCurve(tuple.Item2));
		}

		private IContourCurve CreateContourCurve(Tuple<CurveData, GeomAdaptor_Curve> tuple)
		{
			var contourCurveData = (ContourCurveData) tuple.Item1;
			return PropertyCurveFactory.CreateContourCurve(contourCurveData.Feed, contourCurveData.BAngle, CurveFactory.NewCurve(tuple.Item2));
		}

		private static NumericalControlCurveData CreateNumericalControlCurveData(Tuple<string, ICurve> tuple)
		{
			// Feed and BAngle are read through IContourCurve, so a numerical control curve must
			// also implement that interface or the cast throws.
			return new NumericalControlCurveData(((INumericalControlCurve)tuple.Item2).LineIndex,
			                                     ((INumericalControlCurve)tuple.Item2).Type,
			                                     ((IContourCurve)tuple.Item2).Feed,
			                                     ((IContourCurve)tuple.Item2).BAngle,
			                                     tuple.Item1);
		}

		private static TrackCurveData CreateTrackCurveData(Tuple<string, ICurve> tuple)
		{
		    // As with numerical control curves, a track curve must also be an IContourCurve for
		    // its feed and B angle to be read.
		    return new TrackCurveData(((ITcpTrackCurve) tuple.Item2).CorrespondingNumericalControlCurveIndex,
			                          ((IContourCurve) tuple.Item2).Feed,
			                          ((IContourCurve) tuple.Item2).BAngle,
			                          tuple.Item1);
		}

		private static ContourCurveData CreateContourCurveData(Tuple<string, ICurve> tuple)
		{
		    // Keeps only feed and B angle beside the edge text in Item1.
		    return new ContourCurveData(((IContourCurve) tuple.Item2).Feed,
			                            ((IContourCurve) tuple.Item2).BAngle,
			                            tuple.Item1);
		}
		#endregion
	}
}
