using System.Diagnostics;
using Xml.Schema.Linq;

namespace Nortabex.TorveNo
{
    /// <summary>
    /// Holds one XML document together with the typed object for its root element. Exactly one of
    /// the root-type properties returns a non-null value, and which one depends on the document's
    /// root element.
    /// </summary>
    public class XRootNamespace
    {
        /// <summary>
        /// Hidden from the debugger view, so that the XDocument property and the typed root
        /// properties are shown instead of the raw field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XDocument doc;

        /// <summary>
        /// Set once, by a constructor or a factory, and never replaced, so the typed root stays
        /// fixed for the life of the instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedElement rootObject;

        /// <summary>
        /// The Project component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Project Project
        {
            get
            {
                // The as cast gives null, not an exception, when the document's root is of another
                // type. Callers test for null to find out which kind of file was loaded. The same
                // pattern is used by every root-type property in this class.
                return rootObject as Nortabex.TorveNo.Project;
            }
        }
        /// <summary>
        /// The Machine component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Machine Machine
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Machine;
            }
        }
        /// <summary>
        /// The ControlUnitType component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ControlUnitType ControlUnitType
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ControlUnitType;
            }
        }
        /// <summary>
        /// The Workpiece component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Workpiece Workpiece
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Workpiece;
            }
        }
        /// <summary>
        /// The Profile component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Profile Profile
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Profile;
            }
        }
        /// <summary>
        /// The NCG component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.NCG NCG
        {
            get
            {
                return rootObject as Nortabex.TorveNo.NCG;
            }
        }
        /// <summary>
        /// The LinkedDoc component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.LinkedDoc LinkedDoc
        {
            get
            {
                return rootObject as Nortabex.TorveNo.LinkedDoc;
            }
        }
        /// <summary>
        /// The Tools component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Tools Tools
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Tools;
            }
        }
        /// <summary>
        /// The Dressers component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Dressers Dressers
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Dressers;
            }
        }
        /// <summary>
        /// The SingleDresser component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.SingleDresser SingleDresser
        {
            get
            {
                return rootObject as Nortabex.TorveNo.SingleDresser;
            }
        }
        /// <summary>
        /// The FormDresser component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.FormDresser FormDresser
        {
            get
            {
                return rootObject as Nortabex.TorveNo.FormDresser;
            }
        }
        /// <summary>
        /// The GrindingWheels component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.GrindingWheels GrindingWheels
        {
            get
            {
                return rootObject as Nortabex.TorveNo.GrindingWheels;
            }
        }
        /// <summary>
        /// The DefaultWheel component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.DefaultWheel DefaultWheel
        {
            get
            {
                return rootObject as Nortabex.TorveNo.DefaultWheel;
            }
        }
        /// <summary>
        /// The RadiusWheel component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.RadiusWheel RadiusWheel
        {
            get
            {
                return rootObject as Nortabex.TorveNo.RadiusWheel;
            }
        }
        /// <summary>
        /// The ProfileWheel component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ProfileWheel ProfileWheel
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ProfileWheel;
            }
        }
        /// <summary>
        /// The ThreadWheel component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ThreadWheel ThreadWheel
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ThreadWheel;
            }
        }
        /// <summary>
        /// The Purging component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Purging Purging
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Purging;
            }
        }
        /// <summary>
        /// The Analyses component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Analyses Analyses
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Analyses;
            }
        }
        /// <summary>
        /// The ThreadAnalysis component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ThreadAnalysis ThreadAnalysis
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ThreadAnalysis;
            }
        }
        /// <summary>
        /// The Context component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Context Context
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Context;
            }
        }
        /// <summary>
        /// The Drawing component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Drawing Drawing
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Drawing;
            }
        }
        /// <summary>
        /// The Element component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Element Element
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Element;
            }
        }
        /// <summary>
        /// The ContourCurve component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ContourCurve ContourCurve
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ContourCurve;
            }
        }
        /// <summary>
        /// The Dimensions component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Dimensions Dimensions
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Dimensions;
            }
        }
        /// <summary>
        /// The DimensionLength component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.DimensionLength DimensionLength
        {
            get
            {
                return rootObject as Nortabex.TorveNo.DimensionLength;
            }
        }
        /// <summary>
        /// The DimensionRadius component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.DimensionRadius DimensionRadius
        {
            get
            {
                return rootObject as Nortabex.TorveNo.DimensionRadius;
            }
        }
        /// <summary>
        /// The DimensionAngle component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.DimensionAngle DimensionAngle
        {
            get
            {
                return rootObject as Nortabex.TorveNo.DimensionAngle;
            }
        }
        /// <summary>
        /// The DimensionDiameter component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.DimensionDiameter DimensionDiameter
        {
            get
            {
                return rootObject as Nortabex.TorveNo.DimensionDiameter;
            }
        }
        /// <summary>
        /// The Technology component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Technology Technology
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Technology;
            }
        }
        /// <summary>
        /// The Programs component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Programs Programs
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Programs;
            }
        }
        /// <summary>
        /// The NCProgram component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.NCProgram NCProgram
        {
            get
            {
                return rootObject as Nortabex.TorveNo.NCProgram;
            }
        }
        /// <summary>
        /// The ProfilingTool component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ProfilingTool ProfilingTool
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ProfilingTool;
            }
        }
        /// <summary>
        /// The CuttingGeometry component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.CuttingGeometry CuttingGeometry
        {
            get
            {
                return rootObject as Nortabex.TorveNo.CuttingGeometry;
            }
        }
        /// <summary>
        /// The Tool component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Tool Tool
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Tool;
            }
        }
        /// <summary>
        /// The AddingGeometry component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.AddingGeometry AddingGeometry
        {
            get
            {
                return rootObject as Nortabex.TorveNo.AddingGeometry;
            }
        }
        /// <summary>
        /// The ContourAnalysis component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ContourAnalysis ContourAnalysis
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ContourAnalysis;
            }
        }
        /// <summary>
        /// The Analysis component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Analysis Analysis
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Analysis;
            }
        }
        /// <summary>
        /// The NumericalGrinding component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.NumericalGrinding NumericalGrinding
        {
            get
            {
                return rootObject as Nortabex.TorveNo.NumericalGrinding;
            }
        }
        /// <summary>
        /// The ErrorCalculator component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ErrorCalculator ErrorCalculator
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ErrorCalculator;
            }
        }
        /// <summary>
        /// The NCCurveList component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.NCCurveList NCCurveList
        {
            get
            {
                return rootObject as Nortabex.TorveNo.NCCurveList;
            }
        }
        /// <summary>
        /// The ShapeItem component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ShapeItem ShapeItem
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ShapeItem;
            }
        }
        /// <summary>
        /// The TcpTrackCurve component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.TcpTrackCurve TcpTrackCurve
        {
            get
            {
                return rootObject as Nortabex.TorveNo.TcpTrackCurve;
            }
        }
        /// <summary>
        /// The Curve component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Curve Curve
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Curve;
            }
        }
        /// <summary>
        /// The NCCurve component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.NCCurve NCCurve
        {
            get
            {
                return rootObject as Nortabex.TorveNo.NCCurve;
            }
        }
        /// <summary>
        /// The ShapeCurves component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.ShapeCurves ShapeCurves
        {
            get
            {
                return rootObject as Nortabex.TorveNo.ShapeCurves;
            }
        }
        /// <summary>
        /// The TCPTrackCorrespondingNCIndex component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.TCPTrackCorrespondingNCIndex TCPTrackCorrespondingNCIndex
        {
            get
            {
                return rootObject as Nortabex.TorveNo.TCPTrackCorrespondingNCIndex;
            }
        }
        /// <summary>
        /// The CurveTransformation component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.CurveTransformation CurveTransformation
        {
            get
            {
                return rootObject as Nortabex.TorveNo.CurveTransformation;
            }
        }
        /// <summary>
        /// The Program component in this XDocument.
        /// </summary>
        public Nortabex.TorveNo.Program Program
        {
            get
            {
                return rootObject as Nortabex.TorveNo.Program;
            }
        }

        /// <summary>
        /// Leaves both fields null, so it is only used by the Load and Parse factories, which set
        /// doc and then rootObject before returning the instance.
        /// </summary>
        private XRootNamespace()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Project"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Project root)
        {
            // Wraps the typed root's underlying element as the document root. If that element
            // already has a parent, LINQ to XML adds a copy instead, and later edits made through
            // root would not reach doc or Save. The same applies to every constructor below.
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            // Stores the typed object passed in, so the property for this root type returns it and
            // every other root-type property returns null.
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Machine"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Machine root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ControlUnitType"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ControlUnitType root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Workpiece"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Workpiece root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Profile"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Profile root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="NCG"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.NCG root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="LinkedDoc"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.LinkedDoc root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Tools"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Tools root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Dressers"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Dressers root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="SingleDresser"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.SingleDresser root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="FormDresser"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.FormDresser root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="GrindingWheels"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.GrindingWheels root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="DefaultWheel"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.DefaultWheel root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="RadiusWheel"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.RadiusWheel root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ProfileWheel"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ProfileWheel root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ThreadWheel"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ThreadWheel root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Purging"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Purging root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Analyses"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Analyses root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ThreadAnalysis"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ThreadAnalysis root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Context"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Context root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Drawing"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Drawing root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Element"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Element root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ContourCurve"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ContourCurve root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Dimensions"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Dimensions root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="DimensionLength"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.DimensionLength root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="DimensionRadius"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.DimensionRadius root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="DimensionAngle"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.DimensionAngle root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="DimensionDiameter"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.DimensionDiameter root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Technology"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Technology root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Programs"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Programs root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="NCProgram"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.NCProgram root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ProfilingTool"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ProfilingTool root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="CuttingGeometry"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.CuttingGeometry root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Tool"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Tool root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="AddingGeometry"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.AddingGeometry root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ContourAnalysis"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ContourAnalysis root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Analysis"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Analysis root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="NumericalGrinding"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.NumericalGrinding root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ErrorCalculator"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ErrorCalculator root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="NCCurveList"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.NCCurveList root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ShapeItem"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ShapeItem root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="TcpTrackCurve"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.TcpTrackCurve root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Curve"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Curve root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="NCCurve"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.NCCurve root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="ShapeCurves"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.ShapeCurves root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="TCPTrackCorrespondingNCIndex"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.TCPTrackCorrespondingNCIndex root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="CurveTransformation"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.CurveTransformation root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XRootNamespace" /> class.
        /// </summary>
        /// <param name="root">The <see cref="Program"/> component.</param>
        public XRootNamespace(Nortabex.TorveNo.Program root)
        {
            doc = new System.Xml.Linq.XDocument(root.Untyped);
            rootObject = root;
        }

        /// <summary>
        /// Gets the XDocument.
        /// </summary>
        /// <value>XDocument instance.</value>
        public System.Xml.Linq.XDocument XDocument
        {
            get
            {
                // This is the same document that Save writes. Changes made to it directly are
                // saved, and when the typed root wraps doc.Root they are also seen through the
                // typed properties.
                return doc;
            }
        }

        /// <summary>
        /// Create a new XRootNamespace based on xmlFile.
        /// </summary>
        /// <param name="xmlFile">String that contains the URI of the XML file with which to initialize the underlying <see cref="System.Xml.Linq.XDocument"/>.</param>
        /// <returns>New instance of an XRootNamespace class.</returns>
        /// <exception cref="Xml.Schema.Linq.LinqToXsdException">Invalid root element in xml document.</exception>
        public static XRootNamespace Load(string xmlFile)
        {
            XRootNamespace newXRootNamespace = new XRootNamespace();
            newXRootNamespace.doc = System.Xml.Linq.XDocument.Load(xmlFile);
            // The typed wrapper is built over doc.Root itself, so edits made through the typed
            // root object change this document and appear in a later Save.
            Xml.Schema.Linq.XTypedElement te = Xml.Schema.Linq.XTypedServices.ToXTypedElement(newXRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
            // A null result means the type manager maps no generated class to the root element's
            // name. Failing here means rootObject is never null on an instance these factories
            // return. If the XML has no root element at all, XDocument.Load throws an XmlException
            // before this point.
            if (te == null) throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            newXRootNamespace.rootObject=te; 
            return newXRootNamespace;;
        }

        /// <summary>
        /// Create a new XRootNamespace based on xmlFile and set the LoadOptions.
        /// </summary>
        /// <param name="xmlFile">String that contains the URI of the XML file with which to initialize the underlying <see cref="System.Xml.Linq.XDocument"/>.</param>
        /// <param name="options"><see cref="System.Xml.Linq.LoadOptions"/> that specifies the load behavior.</param>
        /// <returns>New instance of an XRootNamespace class.</returns>
        /// <exception cref="Xml.Schema.Linq.LinqToXsdException">Invalid root element in xml document.</exception>
        public static XRootNamespace Load(string xmlFile, System.Xml.Linq.LoadOptions options)
        {
            XRootNamespace newXRootNamespace = new XRootNamespace();
            newXRootNamespace.doc = System.Xml.Linq.XDocument.Load(xmlFile, options);
            // Same mapping as the single-argument Load. The load options only affect how the XML
            // is read, such as whitespace or line information, and not which typed root is chosen.
            Xml.Schema.Linq.XTypedElement te = Xml.Schema.Linq.XTypedServices.ToXTypedElement(newXRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
            if (te == null) throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            newXRootNamespace.rootObject=te; 
            return newXRootNamespace;;
        }

        /// <summary>
        /// Create a new XRootNamespace based on the TextReader provided.
        /// </summary>
        /// <param name="textReader">The TextReader that will be used to initialize the underlying <see cref="System.Xml.Linq.XDocument"/>.</param>
        /// <returns>New instance of an XRootNamespace class.</returns>
        /// <exception cref="Xml.Schema.Linq.LinqToXsdException">Invalid root element in xml document.</exception>
        public static XRootNamespace Load(System.IO.TextReader textReader)
        {
            XRootNamespace newXRootNamespace = new XRootNamespace();
            newXRootNamespace.doc = System.Xml.Linq.XDocument.Load(textReader);
            // The caller keeps ownership of the reader. XDocument.Load reads from it but does not
            // close it.
            Xml.Schema.Linq.XTypedElement te = Xml.Schema.Linq.XTypedServices.ToXTypedElement(newXRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
            if (te == null) throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            newXRootNamespace.rootObject=te; 
            return newXRootNamespace;;
        }

        /// <summary>
        /// Create a new XRootNamespace based on the TextReader provided and set the LoadOptions.
        /// </summary>
        /// <param name="textReader">The TextReader that will be used to initialize the underlying <see cref="System.Xml.Linq.XDocument"/>.</param>
        /// <param name="options"><see cref="System.Xml.Linq.LoadOptions"/> that specifies the load behavior.</param>
        /// <returns>New instance of an XRootNamespace class.</returns>
        /// <exception cref="Xml.Schema.Linq.LinqToXsdException">Invalid root element in xml document.</exception>
        public static XRootNamespace Load(System.IO.TextReader textReader, System.Xml.Linq.LoadOptions options)
        {
            XRootNamespace newXRootNamespace = new XRootNamespace();
            newXRootNamespace.doc = System.Xml.Linq.XDocument.Load(textReader, options);
            Xml.Schema.Linq.XTypedElement te = Xml.Schema.Linq.XTypedServices.ToXTypedElement(newXRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
            if (te == null) throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            newXRootNamespace.rootObject=te; 
            return newXRootNamespace;;
        }

        /// <summary>
        /// Create a new XRootNamespace based on the XmlReader provided.
        /// </summary>
        /// <param name="xmlReader">XmlReader that will be used to initialize the underlying <see cref="System.Xml.Linq.XDocument"/>.</param>
        /// <returns>New instance of an XRootNamespace class.</returns>
        /// <exception cref="Xml.Schema.Linq.LinqToXsdException">Invalid root element in xml document.</exception>
        public static XRootNamespace Load(System.Xml.XmlReader xmlReader)
        {
            XRootNamespace newXRootNamespace = new XRootNamespace();
            newXRootNamespace.doc = System.Xml.Linq.XDocument.Load(xmlReader);
            // The caller keeps ownership of the XmlReader. The reader's settings, such as DTD
            // handling or schema validation, apply while the document is loaded.
            Xml.Schema.Linq.XTypedElement te = Xml.Schema.Linq.XTypedServices.ToXTypedElement(newXRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
            if (te == null) throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            newXRootNamespace.rootObject=te; 
            return newXRootNamespace;;
        }

        /// <summary>
        /// Create a new XRootNamespace based on the String provided.
        /// </summary>
        /// <param name="text">A String containing XML that will be used to initialize the underlying <see cref="System.Xml.Linq.XDocument"/>.</param>
        /// <returns>New instance of an XRootNamespace class.</returns>
        /// <exception cref="Xml.Schema.Linq.LinqToXsdException">Invalid root element in xml document.</exception>
        public static XRootNamespace Parse(string text)
        {
            XRootNamespace newXRootNamespace = new XRootNamespace();
            newXRootNamespace.doc = System.Xml.Linq.XDocument.Parse(text);
            // Parse follows the same steps as Load, but on an XML string in memory. Malformed text
            // throws an XmlException from XDocument.Parse before the root is checked.
            Xml.Schema.Linq.XTypedElement te = Xml.Schema.Linq.XTypedServices.ToXTypedElement(newXRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
            if (te == null) throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            newXRootNamespace.rootObject=te; 
            return newXRootNamespace;;
        }

        /// <summary>
        /// Create a new XRootNamespace based on the String provided and set the LoadOptions.
        /// </summary>
        /// <param name="text">A String containing XML that will be used to initialize the underlying <see cref="System.Xml.Linq.XDocument"/>.</param>
        /// <param name="options"><see cref="System.Xml.Linq.LoadOptions"/> that specifies the load behavior.</param>
        /// <returns>New instance of an XRootNamespace class.</returns>
        /// <exception cref="Xml.Schema.Linq.LinqToXsdException">Invalid root element in xml document.</exception>
        public static XRootNamespace Parse(string text, System.Xml.Linq.LoadOptions options)
        {
            XRootNamespace newXRootNamespace = new XRootNamespace(
            );
            newXRootNamespace.doc = System.Xml.Linq.XDocument.Parse(text, options);
            Xml.Schema.Linq.XTypedElement te = Xml.Schema.Linq.XTypedServices.ToXTypedElement(newXRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
            if (te == null) throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            newXRootNamespace.rootObject=te; 
            return newXRootNamespace;;
        }

        /// <summary>
        /// Saves the underlying <see cref="System.Xml.Linq.XDocument"/>.
        /// </summary>
        /// <param name="fileName">
        /// <para>
        /// A <see cref="String"/> that contains the name of the file.
        /// </para>
        /// <para>
        /// If the file already exists, it will be overwritten without warning.
        /// </para>
        /// </param>
        public virtual void Save(string fileName)
        {
            // Writes the current state of doc, including edits made through the typed root that
            // are part of this document. An existing file is overwritten.
            doc.Save(fileName);
        }

        /// <summary>
        /// Saves the underlying <see cref="System.Xml.Linq.XDocument"/> to a TextWriter.
        /// </summary>
        /// <param name="textWriter">The TextWriter to save the underlying <see cref="System.Xml.Linq.XDocument"/> to.</param>
        public virtual void Save(System.IO.TextWriter textWriter)
        {
            // The caller keeps ownership of the writer. Output written to it may stay buffered
            // until the caller flushes or closes it.
            doc.Save(textWriter);
        }

        /// <summary>
        /// Saves the underlying <see cref="System.Xml.Linq.XDocument"/> to an XmlWriter.
        /// </summary>
        /// <param name="writer">The XmlWriter to save the underlying <see cref="System.Xml.Linq.XDocument"/> to.</param>
        public virtual void Save(System.Xml.XmlWriter writer)
        {
            // The XmlWriter's own settings, such as encoding and indentation, decide the format of
            // the output.
            doc.Save(writer);
        }

        /// <summary>
        /// Saves the underlying <see cref="System.Xml.Linq.XDocument"/> to a TextWriter and possibly
        /// specifies the SaveOptions.
        /// </summary>
        /// <param name="textWriter">The TextWriter to save the underlying <see cref="System.Xml.Linq.XDocument"/> to.</param>
        /// <param name="options"><see cref="System.Xml.Linq.SaveOptions"></see> that specifies the save behavior.</param>
        public virtual void Save(System.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options)
        {
            doc.Save(textWriter, options);
        }

        /// <summary>
        /// Saves the underlying <see cref="System.Xml.Linq.XDocument"/> to a file and possibly
        /// specifies the SaveOptions.
        /// </summary>
        /// <param name="fileName">
        /// <para>
        /// A <see cref="String"/> that contains the name of the file.
        /// </para>
        /// <para>
        /// If the file already exists, it will be overwritten without warning.
        /// </para>
        /// </param>
        /// <param name="options"><see cref="System.Xml.Linq.SaveOptions"></see> that specifies the save behavior.</param>
        public virtual void Save(string fileName, System.Xml.Linq.SaveOptions options)
        {
            // SaveOptions.DisableFormatting writes the XML without added indentation. Use it when
            // whitespace must be kept exactly as it is.
            doc.Save(fileName, options);
        }
    }
}
