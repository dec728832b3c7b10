/*
 * Gives typed access to an XML element named TcpTrackCurve whose content model is a sequence of
 * Curve child elements, the same child type that ShapeCurves uses. The Curve property exposes
 * those children as a list that is created on first read and stays bound to this element, and its
 * setter either builds that list or replaces its contents. Static state, a child-name map and a
 * content model, is built once in the static constructor and passed to the LinqToXsd runtime
 * through the IXMetaData members. An instance comes from the cast, Load or Parse, and Save writes
 * the bound element.
 */
namespace Nortabex.TorveNo {
    public class TcpTrackCurve : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<Curve> CurveField;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        public static explicit operator TcpTrackCurve(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TcpTrackCurve>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// The static constructor assigns the dictionary before BuildElementDictionary adds its
        /// entry. If the two steps were swapped, Add would run on null and type initialization
        /// would fail.
        /// </summary>
        static TcpTrackCurve() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // The sequence lists Curve as its only named child.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("Curve", ""))});
        }
        public TcpTrackCurve() {
        }
        /// <summary>
        /// Property and element type share the name Curve. typeof(Curve) in BuildElementDictionary
        /// still refers to the class.
        /// </summary>
        public System.Collections.Generic.IList<Curve> Curve {
            get {
                // The list is created only on first access, bound to this element and the name
                // Curve. After that the cached list is returned.
                if ((this.CurveField == null)) {
                    this.CurveField = new Xml.Schema.Linq.XTypedList<Curve>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("Curve", ""));
                }
                return this.CurveField;
            }
            set {
                // Setting null resets only the cache. A later get binds a new list to the same
                // element's Curve children.
                if ((value == null)) {
                    this.CurveField = null;
                } else {
                    if ((this.CurveField == null)) {
                        // The first non-null assignment creates the bound list and fills it from
                        // the given items.
                        this.CurveField = Xml.Schema.Linq.XTypedList<Curve>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("Curve", ""));
                    } else {
                        // Later non-null assignments replace the contents of the existing list
                        // rather than creating a new one.
                        Xml.Schema.Linq.XTypedServices.SetList(this.CurveField, value);
                    }
                }
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element name has an empty namespace and is case-sensitive, so TcpTrackCurve
                // differs from TCPTrackCurve.
                return System.Xml.Linq.XName.Get("TcpTrackCurve", "");
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        public void Save(string xmlFile) {
            // Save writes the bound element together with whatever Curve children the list holds
            // at that moment.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        public static TcpTrackCurve Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TcpTrackCurve>(xmlFile);
        }
        public static TcpTrackCurve Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TcpTrackCurve>(xmlFile);
        }
        public static TcpTrackCurve Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TcpTrackCurve>(xml);
        }
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        private static void BuildElementDictionary() {
            // Runs once from the static constructor. The Curve name maps to the Curve class, as it
            // does in ShapeCurves.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("Curve", ""), typeof(Curve));
        }
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // This hands out the shared sequence model from the static constructor.
            return contentModel;
        }
    }
}
