/*
 * Writes two small XML files to the temp folder, loads each through XRoot, changes and saves them,
 * then loads them again to check that the changes were kept. The technology file has no curve
 * list, so NCCurveList is null on it. Technology attributes come back typed, with the feed rate as
 * a number and smoothing as a bool, while NCCurve's Feed and Type stay strings.
 */
using System.IO;
using Nortabex.TorveNo;
using NUnit.Framework;

namespace Nortabex.Tests.TorveNo
{
    public class XmlFileTests
    {
        [Test]
        public void TechnologyAndCurveListAreLoadedChangedAndSaved()
        {
            var technologyFile = Path.Combine(Path.GetTempPath(), "TorveNoTechnology.xml");
            var curveListFile = Path.Combine(Path.GetTempPath(), "TorveNoCurveList.xml");
            File.WriteAllText(technologyFile, "<Technology FeedRate=\"120.5\" Smoothing=\"true\" ProgramName=\"P1\" />");
            File.WriteAllText(curveListFile, "<NCCurveList><NCCurve Feed=\"100\" Type=\"Line\" /></NCCurveList>");

            var technologyRoot = XRoot.Load(technologyFile);
            Assert.That(technologyRoot.NCCurveList, Is.Null);
            technologyRoot.Technology.FeedRate *= 2;
            technologyRoot.Technology.Smoothing = false;
            technologyRoot.Save(technologyFile);

            var curveListRoot = XRoot.Load(curveListFile);
            curveListRoot.NCCurveList.NCCurve.Add(new NCCurve { Feed = "50", Type = "Arc" });
            curveListRoot.Save(curveListFile);

            var technology = XRoot.Load(technologyFile).Technology;
            // 120.5 doubled gives 241.
            Assert.That(technology.FeedRate, Is.EqualTo(241.0));
            Assert.That(technology.Smoothing, Is.False);
            Assert.That(technology.ProgramName, Is.EqualTo("P1"));
            var curves = XRoot.Load(curveListFile).NCCurveList.NCCurve;
            Assert.That(curves.Count, Is.EqualTo(2));
            Assert.That(curves[1].Type, Is.EqualTo("Arc"));
            Assert.That(curves[1].Feed, Is.EqualTo("50"));
        }
    }
}
