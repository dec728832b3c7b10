/*
 * Holds the panel items of each grinding wheel type. Each concrete constructor creates its items
 * by calling the inherited Title, List and Numeric helpers in a fixed order, seeds them from
 * persisted values, and keeps the returned items in properties. A shared base holds dressing
 * position, diameter, width and a fixed wheel type. Edgeless wheels add a beta angle and pass
 * themselves to injected factories to build a wheel or a frame builder. Edged wheels add an edge
 * choice instead and build nothing themselves.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.BLACKCAMSolution.Core.PanelItemCollections
{
    public abstract class WheelPanelItemCollection : PanelItemCollection, IWheelPanelItemCollection
    {
        /// <summary>
        /// The wheel type is fixed here; each concrete subclass passes its own GrindingWheelType
        /// constant through the chain of base constructors.
        /// </summary>
        protected WheelPanelItemCollection(GrindingWheelType grindingWheelType)
        {
            GrindingWheelType = grindingWheelType;
        }

        /// <summary>
        /// The setters are protected because every concrete constructor below assigns dressing
        /// position, diameter and width; until that constructor has run they are null.
        /// </summary>
        public ILabeledListPanelItem<DressingPosition> DressingPosition { get; protected set; }

        public INumericPanelItem Diameter { get; protected set; }

        public INumericPanelItem Width { get; protected set; }

        public GrindingWheelType GrindingWheelType { get; }
    }

    /// <summary>
    /// A wheel without edges to choose: the caller gives the side of its origin.
    /// </summary>
    public abstract class EdgeLessWheelPanelItemCollection : WheelPanelItemCollection, IEdgeLessWheelPanelItemCollection
    {
        /// <summary>
        /// The two factories are kept so that CreateWheel and CreateFrameBuilder can hand this very
        /// collection to them together with the chosen origin side.
        /// </summary>
        protected EdgeLessWheelPanelItemCollection(GrindingWheelType grindingWheelType, IGrindingWheelFactory grindingWheelFactory, IFrameBuilderFactory frameBuilderFactory)
            : base(grindingWheelType)
        {
            GrindingWheelFactory = grindingWheelFactory;
            FrameBuilderFactory = frameBuilderFactory;
        }

        private IGrindingWheelFactory GrindingWheelFactory { get; }

        private IFrameBuilderFactory FrameBuilderFactory { get; }

        public INumericPanelItem BetaAngle { get; protected set; }

        /// <summary>
        /// Returns only the GrindingWheel part of the factory's result. The out-of-round program
        /// calls the factory itself because it also needs the dressing direction from that result.
        /// </summary>
        public GrindingWheel CreateWheel(bool originAtLeftEdge) => GrindingWheelFactory.CreateProfilingWheel(this, originAtLeftEdge).GrindingWheel;

        public IFrameBuilder CreateFrameBuilder(bool originAtLeftEdge) => FrameBuilderFactory.CreateFrameBuilderForEdgelessWheels(this, originAtLeftEdge);
    }

    public class StandardWheelPanelItemCollection : EdgeLessWheelPanelItemCollection, IStandardWheelPanelItemCollection
    {
        public StandardWheelPanelItemCollection(DefaultWheelValues values, IGrindingWheelFactory grindingWheelFactory, IFrameBuilderFactory frameBuilderFactory)
            : base(GrindingWheelType.StandardWheel, grindingWheelFactory, frameBuilderFactory)
        {
            // Each group of values follows a Title() call. Only the two side titles are kept, so
            // their labels can be reached through TitleLeft and TitleRight.
            Title();
            DressingPosition = List<DressingPosition>(values.DressingPosition);
            Title();
            Diameter = Numeric(values.Diameter);
            Width = Numeric(values.Width);
            BetaAngle = Numeric(values.Angle);
            Title();
            // Two titles run in a row here: the first is dropped like the other group titles, and
            // the second is kept as the left side's heading. The right side repeats this pattern.
            TitleLeft = Title();
            RadiusLeft = Numeric(values.LeftRadius);
            HeightLeft = Numeric(values.LeftHeight);
            Title();
            TitleRight = Title();
            RadiusRight = Numeric(values.RightRadius);
            HeightRight = Numeric(values.RightHeight);
        }

        public ITitlePanelItem TitleLeft { get; }

        public INumericPanelItem RadiusLeft { get; }

        public INumericPanelItem HeightLeft { get; }

        public ITitlePanelItem TitleRight { get; }

        public INumericPanelItem RadiusRight { get; }

        public INumericPanelItem HeightRight { get; }

        /// <summary>
        /// Created empty with each collection, so every standard wheel holds its own bag of Guids.
        /// </summary>
        public IObservableBag<System.Guid> SubscribedOutOfRoundDesignerNodes { get; } = new ObservableBag<System.Guid>();
    }

    public class RadiusWheelPanelItemCollection : EdgeLessWheelPanelItemCollection, IRadiusWheelPanelItemCollection
    {
        public RadiusWheelPanelItemCollection(RadiusWheelValues values, IGrindingWheelFactory grindingWheelFactory, IFrameBuilderFactory frameBuilderFactory)
            : base(GrindingWheelType.RadiusWheel, grindingWheelFactory, frameBuilderFactory)
        {
            // Same groups as the standard wheel up to the beta angle. The last group holds the
            // left angle, the radius, the right angle and the radius position instead of per-side
            // radii and heights.
            Title();
            DressingPosition = List<DressingPosition>(values.DressingPosition);
            Title();
            Diameter = Numeric(values.Diameter);
            Width = Numeric(values.Width);
            BetaAngle = Numeric(values.Angle);
            Title();
            AngleLeft = Numeric(values.AngleLeft);
            Radius = Numeric(values.Radius);
            AngleRight = Numeric(values.AngleRight);
            RadiusPosition = Numeric(values.RadiusPosition);
        }

        public INumericPanelItem RadiusPosition { get; }

        public INumericPanelItem AngleRight { get; }

        public INumericPanelItem Radius { get; }

        public INumericPanelItem AngleLeft { get; }
    }

    public abstract class EdgedWheelPanelItemCollection : WheelPanelItemCollection, IEdgedWheelPanelItemCollection
    {
        /// <summary>
        /// Edges stays null until the concrete constructor sets it from its persisted edge value.
        /// </summary>
        protected EdgedWheelPanelItemCollection(GrindingWheelType grindingWheelType) : base(grindingWheelType)
        {
        }

        public ILabeledListPanelItem<LeftRight> Edges { get; protected set; }
    }

    public class ProfileWheelPanelItemCollection : EdgedWheelPanelItemCollection, IProfileWheelPanelItemCollection
    {
        public ProfileWheelPanelItemCollection(ProfileWheelValues values) : base(GrindingWheelType.ProfileWheel)
        {
            Title();
            DressingPosition = List<DressingPosition>(values.DressingPosition);
            Title();
            Diameter = Numeric(values.Diameter);
            Width = Numeric(values.Width);
            BetaAngle = Numeric(values.Angle);
            Edges = List<LeftRight>(values.Edge);
            BevelHeight = Numeric(values.Bevel);
        }

        /// <summary>
        /// Private because edged wheels have no public BetaAngle; outside code reads only its
        /// number, through BetaAngleValue.
        /// </summary>
        private INumericPanelItem BetaAngle { get; }

        private INumericPanelItem BevelHeight { get; }

        /// <summary>
        /// Converts the item's current persisted value on each read, so it follows edits once
        /// SetCurrentValue has taken them over.
        /// </summary>
        public double BetaAngleValue => BetaAngle.CurrentValue;

        public double BevelHeightValue => BevelHeight.CurrentValue;
    }

    public class ThreadWheelPanelItemCollection : EdgedWheelPanelItemCollection, IThreadWheelPanelItemCollection
    {
        public ThreadWheelPanelItemCollection(ThreadWheelValues values) : base(GrindingWheelType.ThreadWheel)
        {
            Title();
            // The external/internal choice comes first, in the same group as the dressing
            // position. The reference diameter and the pitch form the last group.
            ExternalInternal = List<ExternalInternal>(values.InternalExternal);
            DressingPosition = List<DressingPosition>(values.DressingPosition);
            Title();
            Diameter = Numeric(values.Diameter);
            Width = Numeric(values.Width);
            Edges = List<LeftRight>(values.Edge);
            Title();
            ReferenceDiameter = Numeric(values.ReferenceDiameter);
            Pitch = Numeric(values.Pitch);
        }

        public INumericPanelItem Pitch { get; }

        public INumericPanelItem ReferenceDiameter { get; }

        public ILabeledListPanelItem<ExternalInternal> ExternalInternal { get; }

        /// <summary>
        /// Returns the image path set on the reference diameter item, which stays null until
        /// something assigns ImagePath.
        /// </summary>
        public string GetCurrentReferenceDiameterImagePath() => ReferenceDiameter.ImagePath;
    }
}
