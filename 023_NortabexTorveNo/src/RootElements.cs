// Root elements of the TorveNo schema that XRoot names, in the form of the other generated classes,
// with only the members that callers use.
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace Nortabex.TorveNo {
    /// <summary>
    /// Each class here extends XTypedElement and implements IXMetaData; SchemaName is an explicit
    /// interface member, so it is read only through IXMetaData, and it returns the element name the
    /// class stands for.
    /// </summary>
    public class Project : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                // An empty namespace gives an unqualified name, and XName equality is exact, so
                // this must match the Project key that LinqToXsdTypeManager registers, letter for
                // letter.
                return XName.Get("Project", "");
            }
        }
    }
    /// <summary>
    /// Machine has no typed members of its own; its content is reachable only through what
    /// XTypedElement provides.
    /// </summary>
    public class Machine : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Machine", "");
            }
        }
    }
    public class ControlUnitType : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ControlUnitType", "");
            }
        }
    }
    /// <summary>
    /// Workpiece maps to its own class, separate from Profile below, though both carry only a
    /// schema name.
    /// </summary>
    public class Workpiece : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Workpiece", "");
            }
        }
    }
    public class Profile : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Profile", "");
            }
        }
    }
    public class NCG : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("NCG", "");
            }
        }
    }
    public class LinkedDoc : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("LinkedDoc", "");
            }
        }
    }
    public class Tools : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Tools", "");
            }
        }
    }
    /// <summary>
    /// Dressers is the container name; SingleDresser and FormDresser below are separate classes, so
    /// the type manager keeps the two dresser kinds apart by element name.
    /// </summary>
    public class Dressers : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Dressers", "");
            }
        }
    }
    public class SingleDresser : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("SingleDresser", "");
            }
        }
    }
    public class FormDresser : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("FormDresser", "");
            }
        }
    }
    /// <summary>
    /// GrindingWheels likewise names the container, and each of the four wheel kinds after it has
    /// its own class and name.
    /// </summary>
    public class GrindingWheels : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("GrindingWheels", "");
            }
        }
    }
    public class DefaultWheel : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("DefaultWheel", "");
            }
        }
    }
    public class RadiusWheel : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("RadiusWheel", "");
            }
        }
    }
    public class ProfileWheel : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ProfileWheel", "");
            }
        }
    }
    public class ThreadWheel : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ThreadWheel", "");
            }
        }
    }
    public class Purging : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Purging", "");
            }
        }
    }
    /// <summary>
    /// Analyses is a separate class from Analysis further below; the two names differ, so each maps
    /// to its own type.
    /// </summary>
    public class Analyses : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Analyses", "");
            }
        }
    }
    public class ThreadAnalysis : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ThreadAnalysis", "");
            }
        }
    }
    public class Context : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Context", "");
            }
        }
    }
    public class Drawing : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Drawing", "");
            }
        }
    }
    /// <summary>
    /// Element is the schema's element named Element, not an XML element in general; its name is
    /// the only thing it adds.
    /// </summary>
    public class Element : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Element", "");
            }
        }
    }
    /// <summary>
    /// ContourCurve is the only class here with typed members: Feed and BAngle, each a double
    /// stored in an unqualified attribute of the same name.
    /// </summary>
    public class ContourCurve : XTypedElement, IXMetaData {
        public System.Double Feed {
            get {
                // The getter passes the Feed attribute and the built-in xs:double datatype to
                // XTypedServices.ParseValue, which turns the attribute text into a double.
                return XTypedServices.ParseValue<System.Double>(Attribute(XName.Get("Feed", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                // The setter writes through the same xs:double datatype, so a stored value reads
                // back through the getter's parsing.
                SetAttribute(XName.Get("Feed", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }
        public System.Double BAngle {
            get {
                // BAngle is read and written exactly as Feed, only under its own attribute name.
                return XTypedServices.ParseValue<System.Double>(Attribute(XName.Get("BAngle", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("BAngle", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }
        XName IXMetaData.SchemaName {
            get {
                // This name matches the ContourCurve key of LinqToXsdTypeManager, so such a root
                // element is typed as this class.
                return XName.Get("ContourCurve", "");
            }
        }
    }
    public class Dimensions : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Dimensions", "");
            }
        }
    }
    /// <summary>
    /// DimensionLength is its own class, apart from the Dimensions container above it.
    /// </summary>
    public class DimensionLength : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("DimensionLength", "");
            }
        }
    }
    public class Programs : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Programs", "");
            }
        }
    }
    /// <summary>
    /// NCProgram and Programs, like Program at the end, each carry only a schema name; similar
    /// names still map to separate classes.
    /// </summary>
    public class NCProgram : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("NCProgram", "");
            }
        }
    }
    public class ProfilingTool : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ProfilingTool", "");
            }
        }
    }
    public class CuttingGeometry : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CuttingGeometry", "");
            }
        }
    }
    public class Tool : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Tool", "");
            }
        }
    }
    public class AddingGeometry : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("AddingGeometry", "");
            }
        }
    }
    public class ContourAnalysis : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ContourAnalysis", "");
            }
        }
    }
    public class Analysis : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Analysis", "");
            }
        }
    }
    public class NumericalGrinding : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("NumericalGrinding", "");
            }
        }
    }
    public class ErrorCalculator : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ErrorCalculator", "");
            }
        }
    }
    /// <summary>
    /// CurveTransformation carries no members beyond its name, so none of its content has a typed
    /// property here.
    /// </summary>
    public class CurveTransformation : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CurveTransformation", "");
            }
        }
    }
    /// <summary>
    /// Program closes the list; its name is the last key the type manager registers.
    /// </summary>
    public class Program : XTypedElement, IXMetaData {
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Program", "");
            }
        }
    }
}
