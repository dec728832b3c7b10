/*
 * Reads projects in the older XML format through LegacyXmlReader and checks the version
 * conversion, the scaling factor, the control unit, the tool data and the contour read from a
 * workpiece drawing. A separate test checks which dimensions LegacyDataCleanser removes from a
 * drawing. The reader takes one mapper per kind of node plus the cleanser. Each test passes null
 * into the nested mappers that its XML does not need. LoadXmlDocument runs before Read, and the
 * document it returns is the one whose version is checked afterwards.
 */
using System.IO;
using System.Linq;
using NUnit.Framework;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Persistence;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.LegacyXml;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Persistence.LegacyXml;
using Nortabex.Testing.Data;
using Nortabex.Testing.Tools;

namespace Nortabex.Tests.Persistence
{
    public class LegacyXmlTests
    {
        [Test]
        public void AnOldXmlProjectIsConvertedAndItsToolsAreRead()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            // Inch="True" is what the expected scaling factor of 25.4 rests on. The dresser's
            // radius is written with a comma as its decimal separator.
            File.WriteAllText(file, "<Project Version=\"2000\" Inch=\"True\"><Machine><ControlUnit Type=\"1\"/></Machine><Tools>" +
                "<SingleDresser Guid=\"2b1f6c1e-0d6a-4c55-9d7e-1f5a0e8a0c11\" Label=\"D1\" Radius=\"0,5\"/>" +
                "<DefaultWheel Guid=\"7c7e2a52-5b55-4b8e-a1b4-0a0f3b3f6d22\" Label=\"W1\" Diameter=\"400\"/></Tools></Project>");
            // A project without workpieces and profile or thread wheels never calls DiagramXmlToDataMapper.
            var reader = new LegacyXmlReader(new ObservableScalingFactor(1), new OutOfRoundXmlToDataMapper(null), new ProfileXmlToDataMapper(null),
                new NoProgramToolXmlToDataMapper(), new ProfileWheelXmlToDataMapper(null), new ThreadWheelXmlToDataMapper(null), new LegacyDataCleanser());

            var document = reader.LoadXmlDocument(file);
            reader.Read(document);

            // The file was written with Version 2000, and after loading and reading the same
            // document reports 2500, so the conversion rewrites the document itself.
            Assert.That(FileFormatConverter.GetVersion(document), Is.EqualTo(2500));
            Assert.That(reader.ScalingFactor, Is.EqualTo(25.4));
            Assert.That(reader.ControlUnit, Is.EqualTo((ControlUnitType)2));
            Assert.That(((SingleDresserDesignerNodeData)reader.DressersData.Single()).Label, Is.EqualTo("D1"));
            // The wheel's Diameter of 400 lands in the second panel item, at index 1, of its
            // standard-wheel node data.
            Assert.That(((ValuePanelItemData<double>)reader.WheelsData.OfType<StandardWheelDesignerNodeData>().Single().ItemsData.ElementAt(1)).Value, Is.EqualTo(400));
            File.Delete(file);
        }

        [Test]
        public void CleansingKeepsAngleAndRadiusDimensionsAndDropsZeroLengthOnes()
        {
            var document = new System.Xml.XmlDocument();
            // Points are written as x;y;z triples separated by semicolons. Both points of the
            // length dimension are (1, 2, 0), so it measures zero.
            document.LoadXml("<Project><Workpiece><NCG><Drawing><Dimensions>" +
                "<DimensionLength Point1=\"1;2;0\" Point2=\"1;2;0\" Location=\"0;5;0\"/>" +
                "<DimensionAngle LinePoint1=\"0;0;0\" LineDirection1=\"1;0;0\" LinePoint2=\"0;0;0\" LineDirection2=\"0;1;0\" Location=\"2;2;0\"/>" +
                "<DimensionRadius Center=\"0;0;0\" Radius=\"5\" Location=\"3;4;0\"/>" +
                "</Dimensions></Drawing></NCG></Workpiece></Project>");

            new LegacyDataCleanser().Cleanse(document);

            // Only the zero-length DimensionLength is removed. The angle and radius dimensions
            // stay, in their original order.
            Assert.That(document.SelectSingleNode("/Project/Workpiece/NCG/Drawing/Dimensions").ChildNodes.Cast<System.Xml.XmlNode>().Select(x => x.Name),
                Is.EqualTo(new[] { "DimensionAngle", "DimensionRadius" }));
        }

        [Test]
        public void TheDrawingOfAnOldWorkpieceIsReadAsItsContour()
        {
            // 028's ProjectTools writes an old project (EvdaRix.xml beside the tests) whose workpiece draws the fixture's contour.
            var contour = ProjectDataStoreSingleton.Instance.ProfileProjects["ProfileWithFourArcs"].ContourCurves.Cast<ICurve>().ToList();
            ProjectTools.CreateNcgProject(contour);
            // One BasicObjectsMapper feeds the reader's diagram mapper and later turns the read
            // curve data back into curves, so both directions use the same mapping.
            var mapper = new BasicObjectsMapper();
            var reader = new LegacyXmlReader(new ObservableScalingFactor(1), new OutOfRoundXmlToDataMapper(new DiagramXmlToDataMapper(mapper)), new ProfileXmlToDataMapper(null),
                new NoProgramToolXmlToDataMapper(), new ProfileWheelXmlToDataMapper(null), new ThreadWheelXmlToDataMapper(null), new LegacyDataCleanser());

            // The path is resolved from the location of the assembly that holds ProjectTools, not
            // from the working directory.
            reader.Read(reader.LoadXmlDocument(Path.Combine(Path.GetDirectoryName(typeof(ProjectTools).Assembly.Location), "EvdaRix.xml")));

            // The curves of all graphs of the workpiece are flattened in graph order before they
            // are compared with the fixture's contour. Single throws unless exactly one workpiece
            // was read.
            var curves = reader.WorkpiecesData.Single().DiagramData.GraphsData.SelectMany(x => x.CurvesData).Select(mapper.ToCurve).ToList();
            AssertTools.AssertThatCurvesAreEqual(contour, curves);
        }
    }
}
