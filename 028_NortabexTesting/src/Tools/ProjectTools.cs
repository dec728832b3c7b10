/*
 * Writes curves into a project XML document with a fixed Project, Workpiece, NCG, Context and
 * Drawing layout, saves it beside the executing assembly and zips it. It also reads such XML back
 * into ProjectData records and prints a ProjectData as C# initializer text. Shape strings are read
 * into OpenCascade shapes with BRepTools and turned into adaptor curves, which CurveFactory and
 * PropertyCurveFactory then wrap. Reading walks the Profile, NCG and ProfileWheel elements and
 * fills each record's contour, track, cutting and NC curve lists from fixed relative paths.
 */
using System;
using Nortabex.Annotations;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Text;
using System.Windows;
using GeomAdaptor;
using Nortabex.Geometry.Common;
using Ionic.Zip;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Testing.Classes;
using BRep;
using BRepTools;
using TopoDS;
using Nortabex.Testing.Extensions;

namespace Nortabex.Testing.Tools
{
	[ExcludedFromCodeAnalysis]
	public static class ProjectTools
	{

		public static void CreateNcgProject(IEnumerable<ICurve> curves)
		{
			// The tree built below is Project > Workpiece > NCG. NCG has two children, Context and
			// then Drawing, and Drawing holds one Element per curve.
			var doc = new XmlDocument();
			var project = CreateValidProjectNode(doc);
			doc.AppendChild(project);

			var workPiece = doc.CreateElement("Workpiece");
			project.AppendChild(workPiece);

			var ncg = CreateValidNcgNode(doc);
			workPiece.AppendChild(ncg);

			var context = CreateValidContextNode(doc);
			ncg.AppendChild(context);

			var showHelper = doc.CreateAttribute("ShowHelpGeometries");
			showHelper.Value = "true";

			var drawing = doc.CreateElement("Drawing");
			drawing.SetAttributeNode(showHelper);	
			ncg.AppendChild(drawing);
            
            foreach (var curve in curves)
			{
				AppendCurve(curve, doc, drawing);
			}

			// Both files go to the assembly's directory. The XML is written first and then zipped
			// as test.kel, and each call replaces the XML written by the previous one.
			var dir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			var filename = dir + "/EvdaRix.xml";

			doc.Save(filename);

			using ( var zip = new ZipFile() )
			{
				// An empty directory path puts the XML at the root of the archive.
				zip.AddFile(filename, string.Empty);
				zip.Save(dir + "/test.kel");
			}
		}

		public static List<ProjectData> ReadProject(string xml)
		{
			var projectData = new List<ProjectData>();

			var doc = new XmlDocument();
			// GetElementsByTagName matches at any depth, and records are added in groups: all
			// Profile elements, then NCG, then ProfileWheel. Two Profiles and one NCG give
			// [Profile, Profile, NCG].
			doc.Load(CreateStream(xml));

			ReadProjectData("Profile", doc, projectData);
			ReadProjectData("NCG", doc, projectData);
			ReadProjectData("ProfileWheel", doc, projectData);

			return projectData;
		}

		public static void GenerateProjectStoreObject(ProjectData data)
		{
			// Emits the opening of a ProjectData initializer, then the four curve properties in a
			// fixed order, each name followed by a ToCode call on its list.
			Console.WriteLine("return new ProjectData{");
			Console.Write("ContourCurves = ");
			data.ContourCurves.ToCode();
			Console.Write(",");
			Console.Write("CuttingGeometry = ");
			data.CuttingGeometry.ToCode();
			Console.Write(",");
			Console.Write("TrackCurves = ");
			data.TrackCurves.ToCode();
			Console.Write(",");
			Console.Write("NumericalControlCurves = ");
			data.NumericalControlCurves.ToCode();
			Console.Write(",");
			Console.Write("NumericalControlIndices = new List<int> { ");
			// Indices [1, 3] print as new List<int> { 1, 3 }, and a null list makes string.Join
			// throw.
			Console.Write(string.Join(", ", data.NumericalControlIndices));
			Console.WriteLine(" }");
			Console.Write("};");
		}

		public static MemoryStream CreateStream(string xml)
		{
			// The UTF-8 bytes go into a new stream positioned at 0, ready for XmlDocument.Load.
			return new MemoryStream(Encoding.UTF8.GetBytes(xml));
		}

		private static XmlElement CreateValidProjectNode(XmlDocument doc)
		{
			var xmlVersion = doc.CreateAttribute("Version");
			var inch = doc.CreateAttribute("Inch");
			var actualData = doc.CreateAttribute("ActualDataNode");

			// These values are fixed; nothing here depends on the curves being written.
			xmlVersion.Value = "2500";
			inch.Value = "false";
			actualData.Value = "4fb2b85b-4bc2-4550-be93-ca3a8cb927c9";

			var project = doc.CreateElement("Project");
			project.SetAttributeNode(xmlVersion);
			project.SetAttributeNode(inch);
			project.SetAttributeNode(actualData);

			return project;
		}

		private static XmlElement CreateValidNcgNode(XmlDocument doc)
		{
			var label = doc.CreateAttribute("Label");
			var guid = doc.CreateAttribute("Guid");
			var externalInternal = doc.CreateAttribute("ExternalInternal");
			var zOffset = doc.CreateAttribute("ZOffset");
			var distanceLeft = doc.CreateAttribute("DistanceLeft");
			var distanceRight = doc.CreateAttribute("DistanceRight");
			var rotation = doc.CreateAttribute("Rotation");
			var coneAngle = doc.CreateAttribute("ConeAngle");
			var originSet = doc.CreateAttribute("OriginSet");

			label.Value = "NCG";
			guid.Value = "b3fd54c8-529e-4bd5-bc82-7a23ea0016a0";
			externalInternal.Value = "combo.external";
			zOffset.Value = "0";
			distanceLeft.Value = "0";
			distanceRight.Value = "0";
			rotation.Value = "0";
			coneAngle.Value = "0";
			originSet.Value = "true";

			var ncg = doc.CreateElement("NCG");
			ncg.SetAttributeNode(label);
			ncg.SetAttributeNode(guid);
			ncg.SetAttributeNode(externalInternal);
			ncg.SetAttributeNode(zOffset);
			ncg.SetAttributeNode(distanceLeft);
			ncg.SetAttributeNode(distanceRight);
			ncg.SetAttributeNode(rotation);
			ncg.SetAttributeNode(coneAngle);
			ncg.SetAttributeNode(originSet);

			return ncg;
		}

		private static XmlElement CreateValidContextNode(XmlDocument doc)
		{
			var grid = doc.CreateAttribute("Grid");
			var gridDistance = doc.CreateAttribute("GridDistance");
			var zoom = doc.CreateAttribute("Zoom");
			var viewPoint = doc.CreateAttribute("ViewPoint");
			var vProjektion = doc.CreateAttribute("VProjection");
			var twist = doc.CreateAttribute("Twist");

			grid.Value = "false";
			gridDistance.Value = "500";
			zoom.Value = "6.5";
			viewPoint.Value = "0;0;0";
			vProjektion.Value = "0;0;1";
			twist.Value = "0";

			var context = doc.CreateElement("Context");
			context.SetAttributeNode(grid);
			context.SetAttributeNode(gridDistance);
			context.SetAttributeNode(zoom);
			context.SetAttributeNode(viewPoint);
			context.SetAttributeNode(vProjektion);
			context.SetAttributeNode(twist);

			return context;
		}

		private static void AppendCurve(ICurve curve, XmlDocument doc, XmlNode drawing)
		{
			var label = doc.CreateAttribute("Label");
			var shape = doc.CreateAttribute("Shape");
			var hide = doc.CreateAttribute("Hide");
			var color = doc.CreateAttribute("Color");
			var drawingType = doc.CreateAttribute("DrawingType");
			var drawingChanged = doc.CreateAttribute("DrawingChanged");

			label.Value = string.Empty;
			// The cast accepts only CurveBase instances, and any other ICurve throws
			// InvalidCastException. GetCountourCurves reads this Shape attribute back through
			// StringToGemAdaptorCurve, and the Contour drawing type keeps it from being skipped as
			// Help.
			shape.Value = ((CurveBase) curve).GaCurve.ToStringExtension();
			hide.Value = "false";
			color.Value = "255,0,0";
			drawingType.Value = "Contour";
			drawingChanged.Value = "true";

			var element = doc.CreateElement("Element");
			element.SetAttributeNode(label);
			element.SetAttributeNode(shape);
			element.SetAttributeNode(hide);
			element.SetAttributeNode(color);
			element.SetAttributeNode(drawingType);
			element.SetAttributeNode(drawingChanged);
			drawing.AppendChild(element);
		}

		private static void ReadProjectData(string nodeName, XmlDocument doc, ICollection<ProjectData> projectData)
		{
			var projects = doc.GetElementsByTagName(nodeName);
			for (var i = 0; i < projects.Count; i++)
			{
				// A record is added for each matched element before any attribute is read, so the
				// list gains one entry per match. ContourCurves starts out empty.
				var data = new ProjectData{ContourCurves = new List<IContourCurve>()};
				projectData.Add(data);
				if (projects[i].Attributes == null)
				{
					continue;
				}

				// Label is required: a missing attribute leaves label null, and the Name
				// assignment below throws.
				var label = projects[i].Attributes["Label"];
				var countourNodes = projects[i].SelectNodes("Drawing/Element");
				// The indices come from the first Programs/NCProgram only. The track, NC and
				// cutting paths below collect curves from every NCProgram under Programs.
				var ncProgram = projects[i].SelectSingleNode("Programs/NCProgram");
				var trackNodes = projects[i].SelectNodes("Programs/NCProgram/TcpTrackCurve/Curve");
				var ncCurveNodes = projects[i].SelectNodes("Programs/NCProgram/NCCurveList/NCCurve");
                var cuttingNodes = projects[i].SelectNodes("Programs/NCProgram/ProfilingTool/CuttingGeometry/Curve");

				// Once NCProgram has attributes, CorrespondingNCIndicies must exist. "1;3;7" gives
				// [1, 3, 7], and an empty piece such as a trailing ';' makes int.Parse throw
				// FormatException.
				if (ncProgram?.Attributes != null && ncProgram.Attributes["CorrespondingNCIndicies"].Value != string.Empty)
				{
					data.NumericalControlIndices = ncProgram.Attributes["CorrespondingNCIndicies"]
					                                        .Value.Split(';').Select(int.Parse).ToList();
				}

				data.Name = label.Value;

				// A path with no matches produces an empty list here.
				if (countourNodes != null)
				{
					data.ContourCurves = GetCountourCurves(countourNodes);
				}

				if (trackNodes != null)
				{
					data.TrackCurves = GetCurves(trackNodes);
				}

				if (ncCurveNodes != null)
				{
					data.NumericalControlCurves = GetNcCurves(ncCurveNodes);
				}
                if(cuttingNodes != null)
                {
                    data.CuttingGeometry = GetCurves(cuttingNodes);
                }
        }
        }

		private static List<ICurve> GetCurves(XmlNodeList trackNodes)
		{
			var curves = new List<ICurve>();

			for (var i = 0; i < trackNodes.Count; i++)
			{
				// A Curve node without a Shape attribute throws NullReferenceException at .Value.
				if (trackNodes[i].Attributes == null)
				{
					continue;
				}
            
				var shape = StringToGemAdaptorCurve(trackNodes[i].Attributes["Shape"].Value);
				curves.Add(CurveFactory.CreateCurve(shape));
			}
        
			return curves;
		}

		private static List<IContourCurve> GetCountourCurves(XmlNodeList contourNodes)
		{
			var curves = new List<IContourCurve>();

			for (var i = 0; i < contourNodes.Count; i++)
			{
				// Elements whose DrawingType is exactly Help are skipped, and the match is
				// case-sensitive. Every Element must carry a DrawingType attribute.
				if (contourNodes[i].Attributes == null || contourNodes[i].Attributes["DrawingType"].Value.Equals("Help"))
				{
					continue;
				}
            
				var curve = PropertyCurveFactory.CreateDefaultContourCurve(CurveFactory.CreateCurve(StringToGemAdaptorCurve(contourNodes[i].Attributes["Shape"].Value)));
				// Feed and BAngle keep what CreateDefaultContourCurve set unless a child
				// IContourCurve element exists. In that case both attributes are required.
				var iContourCurve = contourNodes[i].SelectSingleNode("IContourCurve");
				if (iContourCurve?.Attributes != null)
				{
					curve.Feed = GetFeed(iContourCurve);
					curve.BAngle = GetAngle(iContourCurve);
				}
				
				curves.Add(curve);
			}
			return curves;
		}

		private static List<INumericalControlCurve> GetNcCurves(XmlNodeList ncCurveNodes)
		{
			var ncCurves = new List<INumericalControlCurve>();

			for (var i = 0; i < ncCurveNodes.Count; i++)
			{
				if (ncCurveNodes[i].Attributes == null)
				{
					continue;
				}
				var ncCurve = CreateNumericalControlCurve(ncCurveNodes[i]);
				ncCurves.Add(ncCurve);
			}
			return ncCurves;
		}

		private static INumericalControlCurve CreateNumericalControlCurve(XmlNode node)
		{
			// NCLineIndex is parsed with the current culture. Enum.Parse matches Type
			// case-sensitively by member name or number and throws ArgumentException otherwise.
			var index = Convert.ToInt32(node.Attributes["NCLineIndex"].Value);
			var type = (NcCurveType)Enum.Parse(typeof(NcCurveType), node.Attributes["Type"].Value);
			var curve = CurveFactory.CreateCurve(StringToGemAdaptorCurve(node.Attributes["Curve"].Value));

			return PropertyCurveFactory.CreateNumericalControlCurve(index, type, curve);
		}

		private static double GetAngle(XmlNode node)
		{
			// The literal "NaN" maps to double.NaN. Any other value is parsed with the invariant
			// culture's number format.
			return !node.Attributes["BAngle"].Value.Equals("NaN") ? Convert.ToDouble(node.Attributes["BAngle"].Value, CultureInfo.InvariantCulture) : double.NaN;
		}


		private static double GetFeed(XmlNode node)
		{
			// Parsed with the invariant culture's number format.
			return Convert.ToDouble(node.Attributes["Feed"].Value, CultureInfo.InvariantCulture);
		}

		public static GeomAdaptor_Curve StringToGemAdaptorCurve(string curve)
		{
			return StringToShape(curve).ToGeomAdaptorCurve();
		}

		public static TopoDS_Shape StringToShape(string s)
		{
			// Null or empty input returns null without parsing, and StringToGemAdaptorCurve passes
			// that null straight to ToGeomAdaptorCurve.
			if (!string.IsNullOrEmpty(s))
			{
				var myBuilder = new BRep_Builder();
				var aShape = new TopoDS_Shape();
				// ReadString fills aShape through the ref parameter, using the builder to create
				// the topology.
				new BRepTools.BRepTools().ReadString(ref aShape, s, myBuilder);

				return aShape;
			}
			return null;
		}
	}
}
