/*
 * Converts a legacy diagram XML node into an EditableDiagramData. View settings come from the
 * Context child, and displayable graphs come from the Drawing child's Element nodes and its four
 * kinds of dimension nodes. Element shapes are parsed through BasicObjectsMapper into curves:
 * "Help" elements become help graphs and all others become contour graphs. Each dimension is
 * paired with the same placeholder line shape. The local functions close over drawingNode and the
 * injected mappers.
 */
using System.Linq;
using System.Xml;
using Nortabex.Geometry.Common;
using Nortabex.EvdaRix.Persistence.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Persistence.DataTransfer.Mappings;
using Nortabex.Visualization.Common;
using TopoDS;
using System.Drawing;
using System.Collections.Generic;
using System;
using Point = Nortabex.Geometry.Core.Classes.Point;

namespace Nortabex.Persistence.LegacyXml
{
    public class DiagramXmlToDataMapper : IDiagramXmlToDataMapper
    {
        public DiagramXmlToDataMapper(IFetcher fetcher, IBasicObjectsMapper basicObjectsMapper)
        {
            // Fixed dimension size, passed unchanged to every dimension data object built below.
            DimensionSize = 0.25;
            Fetcher = fetcher;
            BasicObjectsMapper = basicObjectsMapper;
        }

        private double DimensionSize { get; }
        private IFetcher Fetcher { get; }
        private IBasicObjectsMapper BasicObjectsMapper { get; }

        public EditableDiagramData Map(XmlNode node)
        {
            // GetGraphData is a local function declared after the return; it reads drawingNode, so
            // it runs only after this assignment.
            var drawingNode = node.SelectSingleNode("Drawing");
            var contextNode = node.SelectSingleNode("Context");
            var displayableGraphs = GetGraphData();
            // Fallbacks when a value is absent: GridDistance 10, VProjection "0;0;1" and ViewPoint
            // "0;0;0".
            var diagramData= new EditableDiagramData(drawingNode.Get<bool>("ShowHelpGeometries"), "0;0;0;0;0;1",
                new DiagramGridData(contextNode.Get<bool>("Grid"), contextNode.Get<double>("GridDistance", 10)),
                new DiagramPerspectiveData(contextNode.Get<double>("Zoom"), contextNode.Get<double>("Twist"), contextNode.Get<string>("VProjection",@"0;0;1"), contextNode.Get<string>("ViewPoint", @"0;0;0")),
                displayableGraphs);

            return diagramData;

            List<DisplayableGraphData> GetGraphData()
            {
                // The ".//" XPath prefix matches descendants at any depth under Drawing, not just
                // direct children.
                var elements = drawingNode.SelectMany(".//Element");
                var dimensionLengths = drawingNode.SelectMany(".//DimensionLength");
                var dimensionAngles = drawingNode.SelectMany(".//DimensionAngle");
                var dimensionDiameters = drawingNode.SelectMany(".//DimensionDiameter");
                var dimensionRadiuses = drawingNode.SelectMany(".//DimensionRadius");

                // Select is lazy, so these lambdas run only when the Union chain is enumerated by
                // ToList at the end.
                var dimensionsLengths =
                    dimensionLengths.Select(xmlNode =>
                    {
                        var dimensionLengthData = new LengthDimensionData(xmlNode.Get<int>("Orientation"),
                            xmlNode.Get<int>("DecimalPlaces"), DimensionSize, xmlNode.Get<string>("Point1"),
                            xmlNode.Get<string>("Point2"), xmlNode.Get<string>("Location"));

                        var dimensionGraphData = new DimensionGraphData(GetDisplayableShapeData(), dimensionLengthData);
                        return dimensionGraphData;
                    });

                // Reads the same fields as a length dimension and also passes the "Ø" string.
                var dimensionDiameterss = dimensionDiameters.Select(xmlNode =>
                {
                    var dimensionLengthData = new DiameterDimensionData(xmlNode.Get<int>("Orientation"),
                        xmlNode.Get<int>("DecimalPlaces"), DimensionSize, xmlNode.Get<string>("Point1"),
                        xmlNode.Get<string>("Point2"), xmlNode.Get<string>("Location"), "Ø");
                    var dimensionGraphData = new DimensionGraphData(GetDisplayableShapeData(), dimensionLengthData);
                    return dimensionGraphData;
                });

                var dimensionAngless =
                    dimensionAngles.Select(xmlNode =>
                    {
                        // An angle dimension is defined by two lines, each built from a point
                        // attribute and a direction attribute.
                        var dimensionLengthData = new AngleDimensionData(xmlNode.Get<int>("Orientation"),
                            xmlNode.Get<int>("DecimalPlaces"), DimensionSize, xmlNode.Get<string>("Location"),
                            GetLineData(xmlNode, "LinePoint1", "LineDirection1"),
                            GetLineData(xmlNode, "LinePoint2", "LineDirection2"));
                        var dimensionGraphData = new DimensionGraphData(GetDisplayableShapeData(), dimensionLengthData);
                        return dimensionGraphData;
                    });

                var dimensionRadiusess = dimensionRadiuses.Select(xmlNode =>
                {
                    // Unlike the other dimensions, no Orientation is read; the geometry is a
                    // circle from Center and Radius.
                    var dimensionLengthData = new RadiusDimensionData(xmlNode.Get<int>("DecimalPlaces"),
                        DimensionSize,
                        xmlNode.Get<string>("Location"), GetCircleData(xmlNode, "Center", "Radius"));
                    var dimensionGraphData = new DimensionGraphData(GetDisplayableShapeData(), dimensionLengthData);
                    return dimensionGraphData;
                });

                // Union applies set semantics, so graphs the result types consider equal appear
                // once. The order is kept: elements first, then lengths, diameters, angles and
                // radii.
                var union = elements.Select(graphNode =>
                {
                    var drawingType = graphNode.Get<string>("DrawingType");
                    var shape = graphNode.Get<string>("Shape");
                    // The shape string is parsed once here, and the raw string is also stored in
                    // the display data of either branch.
                    var topoDsShape = BasicObjectsMapper.ToShape(shape);
                    // Any DrawingType other than "Help", including a missing one, takes the
                    // contour path.
                    switch (drawingType)
                    {
                        case "Help":
                            // Differs from the contour display data only in the first flag, the
                            // number 3 instead of 4, and the fetched color.
                            var displayableHelpShapeData = new DisplayableShapeData(true, false, true, true, true, 3, SelectionMode.Single, 0, shape, Fetcher.Get<Color>("ColorHelp"));
                            var helpCurveDatas =
                                topoDsShape.ToCurves().Select(x => BasicObjectsMapper.ToCurveData(CurveFactory.NewCurve(x)))
                                    .ToList();
                            return new HelpGraphData(displayableHelpShapeData, helpCurveDatas) as DisplayableGraphData;
                        default:
                            var displayableShapeData = new DisplayableShapeData(false, false, true, true, true, 4, SelectionMode.Single, 0, shape, Fetcher.Get<Color>("ColorContour"));
                            var contourCurveNode = graphNode.SelectSingleNode("ContourCurve");
                            // Feed falls back to -1 and BAngle to NaN when absent. The same two
                            // values are applied to every curve of the element's shape.
                            var contourCurveDatas = topoDsShape.ToCurves().Select(CurveFactory.NewCurve).Select(x=>PropertyCurveFactory.CreateContourCurve(
                                contourCurveNode.Get<double>("Feed", -1), contourCurveNode.Get<double>("BAngle", double.NaN),
                                x)).Select(x => BasicObjectsMapper.ToCurveData(x)).ToList();
                            return new ContourGraphData(displayableShapeData, contourCurveDatas) as DisplayableGraphData;
                    }
                }).Union(dimensionsLengths).Union(dimensionDiameterss).Union(dimensionAngless).Union(dimensionRadiusess)
                    .ToList();
                return union;
            }
            // Builds a segment from point P to P translated by direction D. For example, P (1,0,0)
            // and D (0,2,0) give a segment ending at (1,2,0), so the length of D sets the segment
            // length.
            CurveData GetLineData(XmlNode xmlNode, string start, string direction)
            {
                var startPoint = BasicObjectsMapper.ToPoint(xmlNode.Get<string>(start));
                var dir = BasicObjectsMapper.ToVector(xmlNode.Get<string>(direction));
                return BasicObjectsMapper.ToCurveData(new Line(startPoint, startPoint.Translate(dir)));
            }
            CurveData GetCircleData(XmlNode xmlNode, string center, string radius)
            {
                var centerPoint = BasicObjectsMapper.ToPoint(xmlNode.Get<string>(center));
                var rad = xmlNode.Get<double>(radius);
                // The radius is read as a double attribute and passed with the center point to the
                // Arc constructor.
                return BasicObjectsMapper.ToCurveData(new Arc(centerPoint, rad));
            }
            DisplayableShapeData GetDisplayableShapeData()
            {
                // A new unit line from the origin along the x axis is built and serialized on each
                // call, so every dimension graph gets an identical black, non-selectable shape
                // string.
                var shape = BasicObjectsMapper.ToString(new Line(new Point(0, 0, 0), new Point(1, 0, 0)).GaCurve.ToShape());
                return new DisplayableShapeData(false, false, true, true, true, 2, SelectionMode.None, 0, shape, Color.Black);
            }
        }
    }
}
