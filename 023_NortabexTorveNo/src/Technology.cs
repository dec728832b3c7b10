using Xml = System.Xml;
using Xsl = System.Xml.Xsl;
using System.IO;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System;
using Xml.Schema.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Diagnostics;
using Xsd = System.Xml.Schema;
namespace Nortabex.TorveNo {
    /// <summary>
    /// Typed view over a "Technology" element with no namespace; every property is stored as an
    /// attribute, so the underlying XElement is the only state and edits through either view are
    /// seen by the other.
    /// </summary>
    public class Technology : XTypedElement, IXMetaData
    {

        /// <summary>
        /// Wraps an existing XElement through the shared type manager instead of copying it, so
        /// later changes to the typed object land in the same element tree.
        /// </summary>
        public static explicit operator Technology (XElement xe)
        {
            return XTypedServices.ToXTypedElement<Technology>(xe, LinqToXsdTypeManager.Instance);
        }


        /// <summary>
        /// Leaves the element with no attributes; every value-type getter then has nothing to parse
        /// until its setter has been called.
        /// </summary>
        public Technology () 
        {
        }

      
        /// <summary>
        /// Gets or sets the value of the BehindCenter property. 
        /// </summary>
        public bool BehindCenter 
        {
            get {
                // Reads through the XSD boolean datatype, so the lexical forms "true", "false",
                // "1" and "0" are accepted rather than only the .NET spellings.
                return XTypedServices.ParseValue<bool>(Attribute(XName.Get("BehindCenter", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
            set {
                // Writes through the XSD boolean type, so the attribute holds the schema spelling
                // ("true" or "false") that the getter parses back.
                SetAttribute(XName.Get("BehindCenter", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the CalculateMinWheelDiameter property. 
        /// </summary>
        public bool CalculateMinWheelDiameter 
        {
            get {
                return XTypedServices.ParseValue<bool>(Attribute(XName.Get("CalculateMinWheelDiameter", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
            set {
                SetAttribute(XName.Get("CalculateMinWheelDiameter", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the CenterHeightErrorCorrection property. 
        /// </summary>
        public bool CenterHeightErrorCorrection 
        {
            get {
                return XTypedServices.ParseValue<bool>(Attribute(XName.Get("CenterHeightErrorCorrection", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
            set {
                SetAttribute(XName.Get("CenterHeightErrorCorrection", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the ConstFeed property. 
        /// </summary>
        public string ConstFeed 
        {
            get {
                // Typed as NCName, so the value may contain no spaces or colons and must not start
                // with a digit; a value like "2x" or "a b" fails that type.
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("ConstFeed", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NCName).Datatype);
            }
            set {
                // Goes through the NCName datatype like the getter, so what is written is the same
                // form that reading expects.
                SetAttribute(XName.Get("ConstFeed", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NCName).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the Dresser property. 
        /// </summary>
        public string Dresser 
        {
            get {
                // Plain xs:string, unlike the NCName settings, so spaces and leading digits are
                // allowed here.
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("Dresser", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetAttribute(XName.Get("Dresser", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the EndAllowance property. 
        /// </summary>
        public double EndAllowance 
        {
            get {
                // Parsed as xs:double, which always uses '.' as the decimal separator whatever the
                // machine culture, and also accepts "INF", "-INF" and "NaN".
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("EndAllowance", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                // Serialised with the invariant XSD double format, so a file saved on one culture
                // loads unchanged on another; 0.05 is written as "0.05", never "0,05".
                SetAttribute(XName.Get("EndAllowance", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the External property. 
        /// </summary>
        public bool External 
        {
            get {
                return XTypedServices.ParseValue<bool>(Attribute(XName.Get("External", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
            set {
                SetAttribute(XName.Get("External", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the Feed property. 
        /// </summary>
        public double Feed 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("Feed", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("Feed", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the FeedRate property. 
        /// </summary>
        public double FeedRate 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("FeedRate", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("FeedRate", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the FeedRateInfeed property. 
        /// </summary>
        public double FeedRateInfeed 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("FeedRateInfeed", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("FeedRateInfeed", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the FeedRateLoop property. 
        /// </summary>
        public double FeedRateLoop 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("FeedRateLoop", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("FeedRateLoop", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the FeedRateRoughing property. 
        /// </summary>
        public double FeedRateRoughing 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("FeedRateRoughing", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("FeedRateRoughing", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the FeedRateSmoothing property. 
        /// </summary>
        public double FeedRateSmoothing 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("FeedRateSmoothing", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("FeedRateSmoothing", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the FeedRateSparkingOut property. 
        /// </summary>
        public double FeedRateSparkingOut 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("FeedRateSparkingOut", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("FeedRateSparkingOut", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the GrindingWheel property. 
        /// </summary>
        public string GrindingWheel 
        {
            get {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("GrindingWheel", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetAttribute(XName.Get("GrindingWheel", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the GrindingWheelEdge property. 
        /// </summary>
        public string GrindingWheelEdge 
        {
            get {
                // NCName like ConstFeed, RotationDirectionCCW and TechnologyType; these four
                // reject spaces and colons while the other string settings do not.
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("GrindingWheelEdge", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NCName).Datatype);
            }
            set {
                SetAttribute(XName.Get("GrindingWheelEdge", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NCName).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the Guid property. 
        /// </summary>
        public string Guid 
        {
            get {
                // Kept as a plain xs:string, not a System.Guid, so any text is read back as is and
                // no GUID format is enforced.
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("Guid", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetAttribute(XName.Get("Guid", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the InfeedAmount property. 
        /// </summary>
        public double InfeedAmount 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("InfeedAmount", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("InfeedAmount", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the InfeedAmountRoughing property. 
        /// </summary>
        public double InfeedAmountRoughing 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("InfeedAmountRoughing", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("InfeedAmountRoughing", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the InfeedAmountSmoothing property. 
        /// </summary>
        public double InfeedAmountSmoothing 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("InfeedAmountSmoothing", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("InfeedAmountSmoothing", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the Label property. 
        /// </summary>
        public string Label 
        {
            get {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("Label", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetAttribute(XName.Get("Label", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the LiftValue property. 
        /// </summary>
        public double LiftValue 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("LiftValue", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("LiftValue", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the MaxFormDeviation property. 
        /// </summary>
        public double MaxFormDeviation 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("MaxFormDeviation", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("MaxFormDeviation", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the NoInnerCornerControl property. 
        /// </summary>
        public bool NoInnerCornerControl 
        {
            get {
                return XTypedServices.ParseValue<bool>(Attribute(XName.Get("NoInnerCornerControl", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
            set {
                SetAttribute(XName.Get("NoInnerCornerControl", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the NumberOfSparkingOutPasses property. 
        /// </summary>
        public double NumberOfSparkingOutPasses 
        {
            get {
                // A count of passes that is stored as xs:double, so fractional values such as 2.5
                // round-trip, and callers needing a whole number must convert it themselves.
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("NumberOfSparkingOutPasses", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("NumberOfSparkingOutPasses", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the OvertravelLeft property. 
        /// </summary>
        public double OvertravelLeft 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("OvertravelLeft", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("OvertravelLeft", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the OvertravelRight property. 
        /// </summary>
        public double OvertravelRight 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("OvertravelRight", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("OvertravelRight", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the PrePosition property. 
        /// </summary>
        public double PrePosition 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("PrePosition", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("PrePosition", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the ProgramName property. 
        /// </summary>
        public string ProgramName 
        {
            get {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("ProgramName", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetAttribute(XName.Get("ProgramName", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the DoubleProgramName property. 
        /// </summary>
        public double DoubleProgramName 
        {
            get {
                // Held apart from ProgramName under its own attribute and stored as a double;
                // setting one never changes the other.
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("DoubleProgramName", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("DoubleProgramName", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the RelativeProgram property. 
        /// </summary>
        public bool RelativeProgram 
        {
            get {
                return XTypedServices.ParseValue<bool>(Attribute(XName.Get("RelativeProgram", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
            set {
                SetAttribute(XName.Get("RelativeProgram", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the RotationDirectionCCW property. 
        /// </summary>
        public string RotationDirectionCCW 
        {
            get {
                // Despite the name this is an NCName string rather than a bool, so the direction
                // is whatever token is stored, not true or false.
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("RotationDirectionCCW", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NCName).Datatype);
            }
            set {
                SetAttribute(XName.Get("RotationDirectionCCW", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NCName).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the SaeftyPosition property. 
        /// </summary>
        public double SaeftyPosition 
        {
            get {
                // The attribute name keeps this spelling; renaming the property must leave
                // "SaeftyPosition" in the XName or existing files stop mapping to it.
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("SaeftyPosition", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("SaeftyPosition", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the StartPosition property. 
        /// </summary>
        public string StartPosition 
        {
            get {
                // A string, not a double like PrePosition and SaeftyPosition, so no numeric check
                // happens when it is read or written.
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("StartPosition", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                SetAttribute(XName.Get("StartPosition", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the StartAllowance property. 
        /// </summary>
        public double StartAllowance 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("StartAllowance", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("StartAllowance", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the SwitchToSmoothingAllowance property. 
        /// </summary>
        public double SwitchToSmoothingAllowance 
        {
            get {
                return XTypedServices.ParseValue<double>(Attribute(XName.Get("SwitchToSmoothingAllowance", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            set {
                SetAttribute(XName.Get("SwitchToSmoothingAllowance", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the TechnologyType property. 
        /// </summary>
        public string TechnologyType 
        {
            get {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("TechnologyType", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NCName).Datatype);
            }
            set {
                SetAttribute(XName.Get("TechnologyType", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NCName).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the SharpEdges property. 
        /// </summary>
        public bool SharpEdges 
        {
            get {
                return XTypedServices.ParseValue<bool>(Attribute(XName.Get("SharpEdges", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
            set {
                SetAttribute(XName.Get("SharpEdges", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the ToolOffset property. 
        /// </summary>
        public bool ToolOffset 
        {
            get {
                return XTypedServices.ParseValue<bool>(Attribute(XName.Get("ToolOffset", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
            set {
                SetAttribute(XName.Get("ToolOffset", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }

      
        /// <summary>
        /// Gets or sets the value of the Smoothing property. 
        /// </summary>
        public bool Smoothing 
        {
            get {
                return XTypedServices.ParseValue<bool>(Attribute(XName.Get("Smoothing", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
            set {
                SetAttribute(XName.Get("Smoothing", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("Technology", "");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Saves the underlying untyped element, so the output holds exactly the attributes that
        /// have been set; unset ones are absent rather than written as defaults.
        /// </summary>
        public void Save(string xmlFile) {
            XTypedServices.Save(xmlFile, Untyped);
        }

        public void Save(TextWriter tw) {
            XTypedServices.Save(tw, Untyped);
        }

        public void Save(XmlWriter xmlWriter) {
            XTypedServices.Save(xmlWriter, Untyped);
        }

        /// <summary>
        /// Loads a whole document and types its root as Technology; the root should be a
        /// "Technology" element in no namespace to match SchemaName.
        /// </summary>
        public static Technology Load(string xmlFile) {
            return XTypedServices.Load<Technology>(xmlFile);
        }

        public static Technology Load(TextReader xmlFile) {
            return XTypedServices.Load<Technology>(xmlFile);
        }

        /// <summary>
        /// Same as Load but from an in-memory XML string instead of a file or reader.
        /// </summary>
        public static Technology Parse(string xml) {
            return XTypedServices.Parse<Technology>(xml);
        }

        /// <summary>
        /// Returns a separate typed element, so changing the clone's attributes leaves this
        /// element's tree as it was.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<Technology>(this);
        }

        /// <summary>
        /// No child content is modelled; all data lives in attributes, so the default content model
        /// is enough.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
