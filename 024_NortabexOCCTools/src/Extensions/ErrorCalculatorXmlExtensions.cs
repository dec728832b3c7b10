/*
 * Converts an ErrorCalculator to and from XML. CreateErrorCalculator parses a string and lets the
 * calculator read itself from it, while GenerateErrorCalculatorXmlObject writes the calculator to
 * XML text, loads that text into the separate Nortabex.TorveNo.ErrorCalculator type and returns a
 * new instance of that type.
 */
using System.IO;
using System.Xml;
using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.OCCTools.Extensions
{
    public static class ErrorCalculatorXmlExtensions
    {
        public static ErrorCalculator CreateErrorCalculator(string xmlString)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xmlString);
            var errorCalculator = new ErrorCalculator();
            // ReadXML is handed the first top-level node of the document, which is the root
            // element only when no XML declaration or other node comes before it.
            errorCalculator.ReadXML(doc.FirstChild);
            return errorCalculator;
        }

        public static global::Nortabex.TorveNo.ErrorCalculator GenerateErrorCalculatorXmlObject(this ErrorCalculator errorCalculator)
        {
            using (var stringWriter = new StringWriter())
                using (var writer = new XmlTextWriter(stringWriter) { Formatting = Formatting.Indented })
                {
                    WriteErrorCalculator(writer, errorCalculator);
                    // The text is read only after WriteErrorCalculator has flushed and closed the
                    // writer, so the complete document is in the StringWriter, which keeps its
                    // text after being closed.
                    using (var sr = new StringReader(stringWriter.ToString()))
                    {
                        var errorCalculatorXmlObject = global::Nortabex.TorveNo.ErrorCalculator.Load(sr);
                        // Only the properties listed here are copied from the loaded object into
                        // the returned one.
                        return new global::Nortabex.TorveNo.ErrorCalculator
                            {
                                Root = errorCalculatorXmlObject.Root,
                                Distances = errorCalculatorXmlObject.Distances,
                                Direction = errorCalculatorXmlObject.Direction,
                                Error = errorCalculatorXmlObject.Error,
                                FilterType = errorCalculatorXmlObject.FilterType,
                                FilteredError = errorCalculatorXmlObject.FilteredError,
                                CutOff = errorCalculatorXmlObject.CutOff,
                                FilteredErrorCalculated = errorCalculatorXmlObject.FilteredErrorCalculated,
                                CenterPoint = errorCalculatorXmlObject.CenterPoint,
                                nonCircularEvaluation = errorCalculatorXmlObject.nonCircularEvaluation,
                            };
                    }

                }
        }

        private static void WriteErrorCalculator(XmlTextWriter writer, ErrorCalculator errorCalculator)
        {
            writer.WriteStartDocument();
            // The calculator's own XML output is wrapped in a single ErrorCalculator element.
            writer.WriteStartElement("ErrorCalculator");
            errorCalculator.WriteXML(writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }
    }
}
