/*
 * Keeps one static table from element name to class, filled once in the static constructor and
 * exposed only through the explicit ILinqToXsdTypeManager property of the single Instance. Because
 * the table is static, every caller reads the same entries, and the private constructor keeps
 * Instance the only object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace Nortabex.TorveNo {
    /// <summary>
    /// Maps the names of the schema's global elements to their generated classes, so that XRoot types
    /// the root element of a loaded document.
    /// </summary>
    public class LinqToXsdTypeManager : ILinqToXsdTypeManager {
        /// <summary>
        /// XName.Get with an empty namespace makes names without a namespace, and XName matching is
        /// case-sensitive, so a key fits only an element with exactly this local name and no
        /// namespace.
        /// </summary>
        private static readonly Dictionary<XName, Type> elementDictionary = new Dictionary<XName, Type>();
        private static readonly LinqToXsdTypeManager typeManagerSingleton = new LinqToXsdTypeManager();
        /// <summary>
        /// Field initializers run before this body, so the dictionary already exists when
        /// BuildElementDictionary fills it, and the first use of the type waits until all entries
        /// are in.
        /// </summary>
        static LinqToXsdTypeManager() {
            BuildElementDictionary();
        }
        /// <summary>
        /// Private, so Instance is the only object of this type.
        /// </summary>
        private LinqToXsdTypeManager() {
        }
        public static LinqToXsdTypeManager Instance {
            get {
                return typeManagerSingleton;
            }
        }
        /// <summary>
        /// Returns the shared dictionary itself, not a copy, so an entry added through it is
        /// visible to every user of the manager.
        /// </summary>
        Dictionary<XName, Type> ILinqToXsdTypeManager.GlobalElementDictionary {
            get {
                return elementDictionary;
            }
        }
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each name may appear once; a repeat would
        /// fail the static constructor and leave the type unusable with a
        /// TypeInitializationException.
        /// </summary>
        private static void BuildElementDictionary() {
            // Project's entry and the SchemaName of the Project class give the same name.
            elementDictionary.Add(XName.Get("Project", ""), typeof(Project));
            elementDictionary.Add(XName.Get("Machine", ""), typeof(Machine));
            elementDictionary.Add(XName.Get("ControlUnitType", ""), typeof(ControlUnitType));
            elementDictionary.Add(XName.Get("Workpiece", ""), typeof(Workpiece));
            elementDictionary.Add(XName.Get("Profile", ""), typeof(Profile));
            elementDictionary.Add(XName.Get("NCG", ""), typeof(NCG));
            elementDictionary.Add(XName.Get("LinkedDoc", ""), typeof(LinkedDoc));
            elementDictionary.Add(XName.Get("Tools", ""), typeof(Tools));
            elementDictionary.Add(XName.Get("Dressers", ""), typeof(Dressers));
            elementDictionary.Add(XName.Get("SingleDresser", ""), typeof(SingleDresser));
            elementDictionary.Add(XName.Get("FormDresser", ""), typeof(FormDresser));
            elementDictionary.Add(XName.Get("GrindingWheels", ""), typeof(GrindingWheels));
            elementDictionary.Add(XName.Get("DefaultWheel", ""), typeof(DefaultWheel));
            elementDictionary.Add(XName.Get("RadiusWheel", ""), typeof(RadiusWheel));
            elementDictionary.Add(XName.Get("ProfileWheel", ""), typeof(ProfileWheel));
            elementDictionary.Add(XName.Get("ThreadWheel", ""), typeof(ThreadWheel));
            elementDictionary.Add(XName.Get("Purging", ""), typeof(Purging));
            elementDictionary.Add(XName.Get("Analyses", ""), typeof(Analyses));
            elementDictionary.Add(XName.Get("ThreadAnalysis", ""), typeof(ThreadAnalysis));
            elementDictionary.Add(XName.Get("Context", ""), typeof(Context));
            elementDictionary.Add(XName.Get("Drawing", ""), typeof(Drawing));
            elementDictionary.Add(XName.Get("Element", ""), typeof(Element));
            // This entry maps to the ContourCurve class, which carries the Feed and BAngle
            // properties.
            elementDictionary.Add(XName.Get("ContourCurve", ""), typeof(ContourCurve));
            elementDictionary.Add(XName.Get("Dimensions", ""), typeof(Dimensions));
            elementDictionary.Add(XName.Get("DimensionLength", ""), typeof(DimensionLength));
            elementDictionary.Add(XName.Get("DimensionRadius", ""), typeof(DimensionRadius));
            elementDictionary.Add(XName.Get("DimensionAngle", ""), typeof(DimensionAngle));
            elementDictionary.Add(XName.Get("DimensionDiameter", ""), typeof(DimensionDiameter));
            elementDictionary.Add(XName.Get("Technology", ""), typeof(Technology));
            elementDictionary.Add(XName.Get("Programs", ""), typeof(Programs));
            elementDictionary.Add(XName.Get("NCProgram", ""), typeof(NCProgram));
            elementDictionary.Add(XName.Get("ProfilingTool", ""), typeof(ProfilingTool));
            elementDictionary.Add(XName.Get("CuttingGeometry", ""), typeof(CuttingGeometry));
            elementDictionary.Add(XName.Get("Tool", ""), typeof(Tool));
            elementDictionary.Add(XName.Get("AddingGeometry", ""), typeof(AddingGeometry));
            elementDictionary.Add(XName.Get("ContourAnalysis", ""), typeof(ContourAnalysis));
            elementDictionary.Add(XName.Get("Analysis", ""), typeof(Analysis));
            elementDictionary.Add(XName.Get("NumericalGrinding", ""), typeof(NumericalGrinding));
            elementDictionary.Add(XName.Get("ErrorCalculator", ""), typeof(ErrorCalculator));
            elementDictionary.Add(XName.Get("NCCurveList", ""), typeof(NCCurveList));
            elementDictionary.Add(XName.Get("ShapeItem", ""), typeof(ShapeItem));
            elementDictionary.Add(XName.Get("TcpTrackCurve", ""), typeof(TcpTrackCurve));
            elementDictionary.Add(XName.Get("Curve", ""), typeof(Curve));
            elementDictionary.Add(XName.Get("NCCurve", ""), typeof(NCCurve));
            elementDictionary.Add(XName.Get("ShapeCurves", ""), typeof(ShapeCurves));
            elementDictionary.Add(XName.Get("TCPTrackCorrespondingNCIndex", ""), typeof(TCPTrackCorrespondingNCIndex));
            elementDictionary.Add(XName.Get("CurveTransformation", ""), typeof(CurveTransformation));
            // Order carries no meaning here; lookups go by name alone.
            elementDictionary.Add(XName.Get("Program", ""), typeof(Program));
        }
    }
}
