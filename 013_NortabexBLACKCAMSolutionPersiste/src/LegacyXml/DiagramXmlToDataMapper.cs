/*
 * Converts one legacy XML diagram node into an EditableDiagramData. Map reads the Drawing child
 * for the graph entries and the Context child for grid and perspective settings. Element nodes
 * become help or contour graph data from a parsed shape string, and four kinds of dimension node
 * become DimensionGraphData that share one placeholder line shape and one fixed size. The injected
 * BasicObjectsMapper is the only collaborator: it turns strings into shapes, points and vectors,
 * and turns geometry into CurveData.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.LegacyXml
{
    [ExcludedFromCodeAnalysis]
    public class DiagramXmlToDataMapper : IDiagramXmlToDataMapper
    {
        public DiagramXmlToDataMapper(IBasicObjectsMapper basicObjectsMapper)
        {
            // Every dimension gets this fixed size of 0.25; it is never read from the XML.
            DimensionSize = 0.25;
            BasicObjectsMapper = basicObjectsMapper;
        }

        private double DimensionSize { get; }

        private IBasicObjectsMapper BasicObjectsMapper { get; }

        public EditableDiagramData Map(XmlNode node)
        {
            var drawingNode = node.SelectSingleNode("Drawing");
            var contextNode = node.SelectSingleNode("Context");

            var graphData = GetGraphData(drawingNode);

            return new EditableDiagramData(
                drawingNode.Get("ShowHelpGeometries", false), 
                "0;0;0;0;0;1",
                new DiagramGridData(
                    contextNode.Get("Grid", false),
                    contextNode.Get("GridDistance", 10.0)),
                new DiagramPerspectiveData(
                    contextNode.Get("Zoom", 0.0),
                    contextNode.Get("Twist", 0.0),
                    contextNode.Get("VProjection", "0;0;1"),
                    contextNode.Get("ViewPoint", "0;0;0")),
                graphData);
        }

        private List<DisplayableGraphData> GetGraphData(XmlNode drawingNode)
        {
            // The ".//" paths match descendants at any depth under Drawing, so nested elements and
            // dimensions are included too.
            var elementNodes = drawingNode.SelectMany(".//Element");
            var lengthNodes = drawingNode.SelectMany(".//DimensionLength");
            var angleNodes = drawingNode.SelectMany(".//DimensionAngle");
            var diameterNodes = drawingNode.SelectMany(".//DimensionDiameter");
            var radiusNodes = drawingNode.SelectMany(".//DimensionRadius");

            // These Select calls are lazy, so each node is mapped only when the Union chain below
            // is enumerated by ToList.
            var lengthDimensionData = lengthNodes.Select(GetLengthDimensionData);
            var diameterDimensionData = diameterNodes.Select(GetDiameterDimensionData);
            var angleDimensionData = angleNodes.Select(GetAngleDimensionData);
            var radiusDimensionData = radiusNodes.Select(GetRadiusDimensionData);


            // Union keeps first-seen order and drops later items that are equal under default
            // equality. The result lists elements first, then length, diameter, angle and radius
            // dimensions.
            return elementNodes.Select(GetGraphNodeElementData)
                .Union(lengthDimensionData)
                .Union(diameterDimensionData)
                .Union(angleDimensionData)
                .Union(radiusDimensionData)
                .ToList();
        }

        /// <summary>
        /// Diameter dimensions pass "Ø" as their label text with a null final argument, while
        /// length dimensions pass an empty string and have no such argument.
        /// </summary>
        private DimensionGraphData GetDiameterDimensionData(XmlNode xmlNode)
        {
            var dimensionData = new DiameterDimensionData(
                xmlNode.Get("Orientation", 0),
                xmlNode.Get("DecimalPlaces", 0),
                DimensionSize,
                xmlNode.Get<string>("Point1"),
                xmlNode.Get<string>("Point2"),
                xmlNode.Get<string>("Location"),
                "Ø",
                null);

            return new DimensionGraphData(GetDimensionCurveData(), dimensionData);
        }

        private DimensionGraphData GetLengthDimensionData(XmlNode xmlNode)
        {
            var dimensionData = new LengthDimensionData(
                xmlNode.Get("Orientation", 0),
                xmlNode.Get("DecimalPlaces", 0),
                DimensionSize,
                xmlNode.Get<string>("Point1"),
                xmlNode.Get<string>("Point2"),
                xmlNode.Get<string>("Location"),
                string.Empty);

            return new DimensionGraphData(GetDimensionCurveData(), dimensionData);
        }

        /// <summary>
        /// Angle dimensions have no Point1 or Point2. They are measured between two lines, each
        /// built from its own point and direction attributes.
        /// </summary>
        private DimensionGraphData GetAngleDimensionData(XmlNode xmlNode)
        {
            var dimensionData = new AngleDimensionData(
                xmlNode.Get("Orientation", 0),
                xmlNode.Get("DecimalPlaces", 0),
                DimensionSize,
                xmlNode.Get<string>("Location"),
                GetLine(xmlNode, "LinePoint1", "LineDirection1"),
                GetLine(xmlNode, "LinePoint2", "LineDirection2"));

            return new DimensionGraphData(GetDimensionCurveData(), dimensionData);
        }

        /// <summary>
        /// Radius dimensions take no Orientation. The measured circle comes from the Center and
        /// Radius attributes.
        /// </summary>
        private DimensionGraphData GetRadiusDimensionData(XmlNode xmlNode)
        {
            var dimensionData = new RadiusDimensionData(
                xmlNode.Get("DecimalPlaces", 0),
                DimensionSize,
                xmlNode.Get<string>("Location"),
                GetArc(xmlNode, "Center", "Radius"));

            return new DimensionGraphData(GetDimensionCurveData(), dimensionData);
        }

        /// <summary>
        /// The Shape string is parsed once, and both the string and the parsed shape are passed on.
        /// Only an exact, case-sensitive "Help" selects a help graph; any other value, including a
        /// missing one, gives a contour.
        /// </summary>
        private DisplayableGraphData GetGraphNodeElementData(XmlNode graphNode)
        {
            var drawingType = graphNode.Get<string>("DrawingType");

            var shape = graphNode.Get<string>("Shape");
            var topoDsShape = BasicObjectsMapper.ToShape(shape);

            return drawingType == "Help" 
                ? GetHelpGraphData(shape, topoDsShape) 
                : GetContourGraphData(shape, graphNode, topoDsShape);
        }

        /// <summary>
        /// The end point is the start moved by the direction vector, so the line's length equals
        /// the vector's length. For example, start (1,0,0) with direction (0,3,0) gives a line
        /// ending at (1,3,0) of length 3.
        /// </summary>
        private CurveData GetLine(XmlNode xmlNode, string start, string direction)
        {
            var pointString1 = xmlNode.Get<string>(start);
            var vectorString1 = xmlNode.Get<string>(direction);

            var startPoint = BasicObjectsMapper.ToPoint(pointString1);
            var vector = BasicObjectsMapper.ToVector(vectorString1);

            var line = new Line(startPoint, startPoint.Translate(vector));

            return BasicObjectsMapper.ToCurveData(line);
        }

        private CurveData GetArc(XmlNode xmlNode, string center, string radius)
        {
            var centerString = xmlNode.Get<string>(center);
            // The radius is read as a double, with 0.0 passed to Get as the default.
            var radiusValue = xmlNode.Get(radius, 0.0);

            var centerPoint = BasicObjectsMapper.ToPoint(centerString);    

            var arc = new Arc(centerPoint, radiusValue);

            return BasicObjectsMapper.ToCurveData(arc);
        }

        /// <summary>
        /// A new placeholder unit line, from the origin along x, is built for every dimension. It
        /// uses SelectionMode.None and the value 2, where elements use Unselected with 4 or 3.
        /// </summary>
        private static DisplayableShapeData GetDimensionCurveData()
        {
            var bottomLineShape = new Line(new Point(0.0, 0.0, 0.0), new Point(1.0, 0.0, 0.0)).ToOccString();

            return new DisplayableShapeData(
                false,
                false,
                true,
                true,
                true,
                2,
                SelectionMode.None,
                0,
                bottomLineShape);
        }

        /// <summary>
        /// Contour data passes false as the first flag, where help data passes true, and passes 4
        /// instead of 3.
        /// </summary>
        private DisplayableGraphData GetContourGraphData(string shape, XmlNode graphNode, TopoDS.TopoDS_Shape topoDsShape)
        {
            var curveData = new DisplayableShapeData(
                false,
                false,
                true,
                true,
                true,
                4,
                SelectionMode.Unselected,
                0,
                shape);

            // The Feed and BAngle values are read inside the lambda for each curve. Every curve of
            // the shape therefore gets the same Feed (default -1.0) and BAngle (default NaN).
            var contourCurveNode = graphNode.SelectSingleNode("ContourCurve");

            // ToCurves(false) splits the parsed shape into its curves. Each one is wrapped by
            // CurveFactory and then made into a contour property curve.
            var geometryCurves = topoDsShape.ToCurves(false)
                .Select(CurveFactory.CreateCurve)
                .Select(x => PropertyCurveFactory.CreateContourCurve(
                    contourCurveNode.Get("Feed", -1.0), 
                    contourCurveNode.Get("BAngle", double.NaN),
                    x));

            var list = geometryCurves
                .Select(x => BasicObjectsMapper.ToCurveData(x))
                .ToList();


            return new ContourGraphData(curveData, list);
        }

        /// <summary>
        /// Help graphs keep the plain curves, with no feed or angle properties and no ContourCurve
        /// lookup.
        /// </summary>
        private DisplayableGraphData GetHelpGraphData(string shape, TopoDS.TopoDS_Shape topoDsShape)
        {
            var curveData = new DisplayableShapeData(
                true,
                false,
                true,
                true,
                true,
                3,
                SelectionMode.Unselected,
                0,
                shape);

            var list = topoDsShape.ToCurves(false)
                .Select(CurveFactory.CreateCurve)
                .Select(x => BasicObjectsMapper.ToCurveData(x))
                .ToList();

            return new HelpGraphData(curveData, list);
        }
    }
}
