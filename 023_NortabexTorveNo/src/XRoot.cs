namespace Nortabex.TorveNo
{
    using System.Xml.Linq;
    using System.Diagnostics;
    using System.IO;
    using System.Xml;
    using Xml.Schema.Linq;

    /// <summary>
    /// Top level of the virtual root element in the W3C XML document model.
    /// </summary>
    public class XRoot
    {
        /// <summary>
        /// Holds the loaded or built document; every Save overload writes this object, so edits
        /// made through the typed root appear only if that root's untyped element is the one inside
        /// this document.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XDocument doc;

        /// <summary>
        /// The typed view of the document root. Only one of the typed properties below returns
        /// non-null, the one matching this object's runtime type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedElement rootObject;

        /// <summary>
        /// Each typed accessor below casts the single root object with "as", so it returns null
        /// when the document's root is of another type rather than throwing. Callers should test
        /// for null or check the expected type before use.
        /// </summary>
        public Project Project
        {
            get
            {
                return this.rootObject as Project;
            }
        }
        public Machine Machine
        {
            get
            {
                return this.rootObject as Machine;
            }
        }
        public ControlUnitType ControlUnitType
        {
            get
            {
                return this.rootObject as ControlUnitType;
            }
        }
        public Workpiece Workpiece
        {
            get
            {
                return this.rootObject as Workpiece;
            }
        }
        public Profile Profile
        {
            get
            {
                return this.rootObject as Profile;
            }
        }
        public NCG NCG
        {
            get
            {
                return this.rootObject as NCG;
            }
        }
        public LinkedDoc LinkedDoc
        {
            get
            {
                return this.rootObject as LinkedDoc;
            }
        }
        public Tools Tools
        {
            get
            {
                return this.rootObject as Tools;
            }
        }
        public Dressers Dressers
        {
            get
            {
                return this.rootObject as Dressers;
            }
        }
        public SingleDresser SingleDresser
        {
            get
            {
                return this.rootObject as SingleDresser;
            }
        }
        public FormDresser FormDresser
        {
            get
            {
                return this.rootObject as FormDresser;
            }
        }
        public GrindingWheels GrindingWheels
        {
            get
            {
                return this.rootObject as GrindingWheels;
            }
        }
        public DefaultWheel DefaultWheel
        {
            get
            {
                return this.rootObject as DefaultWheel;
            }
        }
        public RadiusWheel RadiusWheel
        {
            get
            {
                return this.rootObject as RadiusWheel;
            }
        }
        public ProfileWheel ProfileWheel
        {
            get
            {
                return this.rootObject as ProfileWheel;
            }
        }
        public ThreadWheel ThreadWheel
        {
            get
            {
                return this.rootObject as ThreadWheel;
            }
        }
        public Purging Purging
        {
            get
            {
                return this.rootObject as Purging;
            }
        }
        public Analyses Analyses
        {
            get
            {
                return this.rootObject as Analyses;
            }
        }
        public ThreadAnalysis ThreadAnalysis
        {
            get
            {
                return this.rootObject as ThreadAnalysis;
            }
        }
        public Context Context
        {
            get
            {
                return this.rootObject as Context;
            }
        }
        public Drawing Drawing
        {
            get
            {
                return this.rootObject as Drawing;
            }
        }
        public Element Element
        {
            get
            {
                return this.rootObject as Element;
            }
        }
        public ContourCurve ContourCurve
        {
            get
            {
                return this.rootObject as ContourCurve;
            }
        }
        public Dimensions Dimensions
        {
            get
            {
                return this.rootObject as Dimensions;
            }
        }
        public DimensionLength DimensionLength
        {
            get
            {
                return this.rootObject as DimensionLength;
            }
        }
        public DimensionRadius DimensionRadius
        {
            get
            {
                return this.rootObject as DimensionRadius;
            }
        }
        public DimensionAngle DimensionAngle
        {
            get
            {
                return this.rootObject as DimensionAngle;
            }
        }
        public DimensionDiameter DimensionDiameter
        {
            get
            {
                return this.rootObject as DimensionDiameter;
            }
        }
        public Technology Technology
        {
            get
            {
                return this.rootObject as Technology;
            }
        }
        public Programs Programs
        {
            get
            {
                return this.rootObject as Programs;
            }
        }
        public NCProgram NCProgram
        {
            get
            {
                return this.rootObject as NCProgram;
            }
        }
        public ProfilingTool ProfilingTool
        {
            get
            {
                return this.rootObject as ProfilingTool;
            }
        }
        public CuttingGeometry CuttingGeometry
        {
            get
            {
                return this.rootObject as CuttingGeometry;
            }
        }
        public Tool Tool
        {
            get
            {
                return this.rootObject as Tool;
            }
        }
        public AddingGeometry AddingGeometry
        {
            get
            {
                return this.rootObject as AddingGeometry;
            }
        }
        public ContourAnalysis ContourAnalysis
        {
            get
            {
                return this.rootObject as ContourAnalysis;
            }
        }
        public Analysis Analysis
        {
            get
            {
                return this.rootObject as Analysis;
            }
        }
        public NumericalGrinding NumericalGrinding
        {
            get
            {
                return this.rootObject as NumericalGrinding;
            }
        }
        public ErrorCalculator ErrorCalculator
        {
            get
            {
                return this.rootObject as ErrorCalculator;
            }
        }
        public NCCurveList NCCurveList
        {
            get
            {
                return this.rootObject as NCCurveList;
            }
        }
        public ShapeItem ShapeItem
        {
            get
            {
                return this.rootObject as ShapeItem;
            }
        }
        public TcpTrackCurve TcpTrackCurve
        {
            get
            {
                return this.rootObject as TcpTrackCurve;
            }
        }
        public Curve Curve
        {
            get
            {
                return this.rootObject as Curve;
            }
        }
        public NCCurve NCCurve
        {
            get
            {
                return this.rootObject as NCCurve;
            }
        }
        public ShapeCurves ShapeCurves
        {
            get
            {
                return this.rootObject as ShapeCurves;
            }
        }
        public TCPTrackCorrespondingNCIndex TCPTrackCorrespondingNCIndex
        {
            get
            {
                return this.rootObject as TCPTrackCorrespondingNCIndex;
            }
        }
        public CurveTransformation CurveTransformation
        {
            get
            {
                return this.rootObject as CurveTransformation;
            }
        }
        public Program Program
        {
            get
            {
                return this.rootObject as Program;
            }
        }

        /// <summary>
        /// Initializes a new empty instance of the <see cref="XRoot"/> class.
        /// </summary>
        private XRoot()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Project"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Project root)
        {
            // Each constructor wraps the given typed element's untyped XElement as the document
            // root. The typed object and the document then share one tree, so later changes
            // through either are seen by the other. A null root fails when its Untyped property is
            // read.
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Machine"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Machine root)
        {
            // Same wrapping as the Project constructor; the typed root and the document share one
            // element tree.
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ControlUnitType"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ControlUnitType root)
        {
            // Same wrapping as the Project constructor; the typed root and the document share one
            // element tree.
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Workpiece"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Workpiece root)
        {
            // Same wrapping as the Project constructor; the typed root and the document share one
            // element tree.
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Profile"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Profile root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="NCG"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(NCG root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="LinkedDoc"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(LinkedDoc root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Tools"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Tools root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Dressers"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Dressers root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="SingleDresser"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(SingleDresser root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="FormDresser"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(FormDresser root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="GrindingWheels"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(GrindingWheels root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="DefaultWheel"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(DefaultWheel root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="RadiusWheel"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(RadiusWheel root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ProfileWheel"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ProfileWheel root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ThreadWheel"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ThreadWheel root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Purging"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Purging root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Analyses"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Analyses root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ThreadAnalysis"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ThreadAnalysis root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Context"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Context root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Drawing"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Drawing root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Element"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Element root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ContourCurve"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ContourCurve root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Dimensions"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Dimensions root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="DimensionLength"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(DimensionLength root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="DimensionRadius"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(DimensionRadius root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="DimensionAngle"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(DimensionAngle root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="DimensionDiameter"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(DimensionDiameter root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Technology"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Technology root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Programs"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Programs root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="NCProgram"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(NCProgram root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ProfilingTool"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ProfilingTool root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="CuttingGeometry"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(CuttingGeometry root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Tool"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Tool root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="AddingGeometry"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(AddingGeometry root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ContourAnalysis"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ContourAnalysis root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Analysis"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Analysis root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="NumericalGrinding"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(NumericalGrinding root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ErrorCalculator"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ErrorCalculator root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="NCCurveList"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(NCCurveList root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ShapeItem"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ShapeItem root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="TcpTrackCurve"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(TcpTrackCurve root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Curve"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Curve root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="NCCurve"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(NCCurve root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="ShapeCurves"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(ShapeCurves root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="TCPTrackCorrespondingNCIndex"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(TCPTrackCorrespondingNCIndex root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="CurveTransformation"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(CurveTransformation root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XRoot"/> class using the root <see cref="Program"/> element provided.
        /// </summary>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public XRoot(Program root)
        {
            this.doc = new XDocument();
            this.doc.Add(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Exposes the underlying document. Structural changes made here bypass the typed root, and
        /// they are seen through it only if the root element itself is kept.
        /// </summary>
        public XDocument XDocument
        {
            get
            {
                return this.doc;
            }
        }

        /// <summary>
        /// Loads an instance of the <see cref="XRoot"/> class from the provided location.
        /// </summary>
        /// <param name="xmlFile">The URI that references the file that contains the XML.</param>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public static XRoot Load(string xmlFile)
        {
            // The private constructor leaves both fields unset. Each factory must assign doc and
            // rootObject before returning, or the accessors and Save would fail.
            XRoot instance = new XRoot();
            instance.doc = XDocument.Load(xmlFile);
            // Maps the root element to its generated typed class through the type manager. This
            // call returns null when the root element's name is not one the schema knows.
            XTypedElement rootObject = XTypedServices.ToXTypedElement(instance.doc.Root, LinqToXsdTypeManager.Instance as ILinqToXsdTypeManager);
            // An unknown root is rejected here, so every instance returned from a loader has a
            // non-null rootObject.
            if (rootObject == null)
            {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            instance.rootObject = rootObject;
            return instance;
        }

        /// <summary>
        /// Load an instance of the <see cref="XRoot"/> class from the provided location, using the specified options.
        /// </summary>
        /// <param name="options">A <see cref="LoadOptions"/> object that contains formatting and white space handling instructions.</param>
        /// <param name="xmlFile">The URI that references the file that contains the XML.</param>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public static XRoot Load(string xmlFile, LoadOptions options)
        {
            // Same flow as Load(string), with the caller's options passed through to the XML
            // loader.
            XRoot instance = new XRoot();
            instance.doc = XDocument.Load(xmlFile, options);
            XTypedElement rootObject = XTypedServices.ToXTypedElement(instance.doc.Root, LinqToXsdTypeManager.Instance as ILinqToXsdTypeManager);
            if (rootObject == null)
            {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            instance.rootObject = rootObject;
            return instance;
        }

        /// <summary>
        /// Loads an instance of the <see cref="XRoot"/> class from the provided <see cref="TextReader"/>.
        /// </summary>
        /// <param name="textReader">A <see cref="TextReader"/> reader that contains the XML for the new <see cref="XRoot"/> instance.</param>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public static XRoot Load(TextReader textReader)
        {
            // Same flow as Load(string), reading from the caller's reader; this method does not
            // dispose the reader.
            XRoot instance = new XRoot();
            instance.doc = XDocument.Load(textReader);
            XTypedElement rootObject = XTypedServices.ToXTypedElement(instance.doc.Root, LinqToXsdTypeManager.Instance as ILinqToXsdTypeManager);
            if (rootObject == null)
            {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            instance.rootObject = rootObject;
            return instance;
        }

        /// <summary>
        /// Loads an instance of the <see cref="XRoot"/> class from the provided <see cref="TextReader"/>, optionally preserving white space, setting the BaseUri, and retaining line information.
        /// </summary>
        /// <param name="options">A <see cref="LoadOptions"/> object that specifies white space behavior, and whether to load base URI and line information.</param>
        /// <param name="textReader">A <see cref="TextReader"/> reader that contains the XML for the new <see cref="XRoot"/> instance.</param>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public static XRoot Load(TextReader textReader, LoadOptions options)
        {
            // Same flow as Load(TextReader), with the caller's options passed through to the XML
            // loader.
            XRoot instance = new XRoot();
            instance.doc = XDocument.Load(textReader, options);
            XTypedElement rootObject = XTypedServices.ToXTypedElement(instance.doc.Root, LinqToXsdTypeManager.Instance as ILinqToXsdTypeManager);
            if (rootObject == null)
            {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            instance.rootObject = rootObject;
            return instance;
        }

        /// <summary>
        /// Loads an instance of the <see cref="XRoot"/> class from the provided <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader"><c>XmlReader</c> that will be read for the content of the document.</param>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public static XRoot Load(XmlReader xmlReader)
        {
            // Same flow as Load(string), reading from the caller's XmlReader, which this method
            // does not dispose.
            XRoot instance = new XRoot();
            instance.doc = XDocument.Load(xmlReader);
            XTypedElement rootObject = XTypedServices.ToXTypedElement(instance.doc.Root, LinqToXsdTypeManager.Instance as ILinqToXsdTypeManager);
            if (rootObject == null)
            {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            instance.rootObject = rootObject;
            return instance;
        }

        /// <summary>
        /// Loads an instance of the <see cref="XRoot"/> class from a string that contains XML.
        /// </summary>
        /// <param name="text">A string that contains XML to parse.</param>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public static XRoot Parse(string text)
        {
            // A null or malformed string throws from the XML parser before any typing is
            // attempted.
            XRoot instance = new XRoot();
            instance.doc = XDocument.Parse(text);
            XTypedElement rootObject = XTypedServices.ToXTypedElement(instance.doc.Root, LinqToXsdTypeManager.Instance as ILinqToXsdTypeManager);
            if (rootObject == null)
            {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            instance.rootObject = rootObject;
            return instance;
        }

        /// <summary>
        /// Loads an instance of the <see cref="XRoot"/> class from a string, optionally preserving white space, setting the BaseUri, and retaining line information.
        /// </summary>
        /// <param name="text">A <c>String</c> containing XML.</param>
        /// <param name="options">A <see cref="LoadOptions"/> object that contains formatting and white space handling instructions.</param>
        /// <returns>The new <see cref="XRoot"/> instance.</returns>
        public static XRoot Parse(string text, LoadOptions options)
        {
            // Same flow as Parse(string), with the caller's options passed through to the parser.
            XRoot instance = new XRoot();
            instance.doc = XDocument.Parse(text, options);
            XTypedElement rootObject = XTypedServices.ToXTypedElement(instance.doc.Root, LinqToXsdTypeManager.Instance as ILinqToXsdTypeManager);
            if (rootObject == null)
            {
                throw new LinqToXsdException("Invalid root element in xml document.");
            }
            instance.rootObject = rootObject;
            return instance;
        }

        /// <summary>
        /// Serialize this <see cref="XRoot"/> instance to a file, overwriting the file if it already exists.
        /// </summary>
        /// <param name="fileName">File to write to.</param>
        public virtual void Save(string fileName)
        {
            // Writes the whole document, including any declaration kept from loading. An existing
            // file is overwritten.
            this.doc.Save(fileName);
        }

        /// <summary>
        /// Serialize this <see cref="XRoot"/> instance using the specified <see cref="TextWriter"/>.
        /// </summary>
        /// <param name="textWriter">A <see cref="TextWriter"/> used for output.</param>
        public virtual void Save(TextWriter textWriter)
        {
            this.doc.Save(textWriter);
        }

        /// <summary>
        /// Serialize this <see cref="XRoot"/> instance using the specified <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="writer"><see cref="XmlWriter"/> that is used for output.</param>
        public virtual void Save(XmlWriter writer)
        {
            this.doc.Save(writer);
        }

        /// <summary>
        /// Serialize this <see cref="XRoot"/> instance to a <see cref="TextWriter"/>, optionally disabling formatting.
        /// </summary>
        /// <param name="options"><see cref="SaveOptions"/> that specifies if line formatting and original whitespace should be preserved.</param>
        /// <param name="textWriter">The <c>TextWriter</c> to use for output.</param>
        public virtual void Save(TextWriter textWriter, SaveOptions options)
        {
            this.doc.Save(textWriter, options);
        }

        /// <summary>
        /// Serialize this <see cref="XRoot"/> instance to a file, optionally disabling formatting.
        /// </summary>
        /// <param name="options"><see cref="SaveOptions"/> that specifies if line formatting and original whitespace behavior should be preserved.</param>
        /// <param name="fileName">File to write to. If there is an existing file with the same name, that file will be overwritten.</param>
        public virtual void Save(string fileName, SaveOptions options)
        {
            this.doc.Save(fileName, options);
        }
    }
}
