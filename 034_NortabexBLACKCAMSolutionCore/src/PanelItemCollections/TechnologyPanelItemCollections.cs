/*
 * Panel layouts for program technology: profile wheel finishing and roughing, profile workpiece
 * and out-of-round workpiece. Each constructor builds its lines in display order through the base
 * factory methods, with defaults taken from a settings value record. The program name and number
 * lines come from NamedPanelItemCollection. The tool choice, Dresser or Wheel, is an observing
 * list built on a fresh persistent value, not on a default from the record. Its current value
 * serves as an index into a tool list, as IsRadiusWheel shows for wheels.
 */
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;

namespace Nortabex.BLACKCAMSolution.Core.PanelItemCollections
{
    /// <summary>
    /// The technology of a profile wheel's contour-parallel dressing; Dresser is the index of the dresser among the
    /// project's dressers, the safety X position is the settings' one.
    /// </summary>
    public class WheelTechnologyPanelItemCollection : NamedPanelItemCollection, IWheelTechnologyPanelItemCollection
    {
        public WheelTechnologyPanelItemCollection(string programName, NamedPanelItemCollectionValues namedValues, ProfileWheelTechnologyValues values, IProjectSettings projectSettings)
            : base(projectSettings)
        {
            Title();
            // The name line starts at the programName argument, and the number line at its default
            // in namedValues.
            AddProgramName(programName);
            AddNumericProgramName(namedValues);
            Title();
            // The dresser choice takes no default from the technology values; it starts from a new
            // PersistentValue<int> with no default set here.
            Dresser = Observing(new PersistentValue<int>());
            IsDoubleProcessing = Binary(values.IsDoubleProcessing);
            Title();
            OvertravelLeft = Numeric(values.OvertravelLeft);
            OvertravelRight = Numeric(values.OvertravelRight);
            Title();
            Feed = Numeric(values.Feed);
            Title();
            IsRelativeProgram = Binary(values.IsRelativeProgram);
            // SafetyXPosition is a plain number read once from the default, not a panel line, so
            // it is neither shown nor edited and AreInputsValid does not check it.
            SafetyXPosition = values.XSafety.Default;
        }

        public IObservingListPanelItem Dresser { get; }

        public INumericPanelItem Feed { get; }

        public double SafetyXPosition { get; }

        public INumericPanelItem OvertravelLeft { get; }

        public INumericPanelItem OvertravelRight { get; }

        public IBinaryPanelItem IsRelativeProgram { get; }

        public IBinaryPanelItem IsDoubleProcessing { get; }
    }

    /// <summary>
    /// Roughing counterpart of the wheel technology: it keeps the name, dresser and overtravel
    /// lines, drops double processing, relative program and the safety X value, and adds allowance,
    /// infeed and smoothing lines.
    /// </summary>
    public class WheelRoughingTechnologyPanelItemCollection : NamedPanelItemCollection, IWheelRoughingTechnologyPanelItemCollection
    {
        public WheelRoughingTechnologyPanelItemCollection(string programName, NamedPanelItemCollectionValues namedValues, ProfileWheelRoughingTechnologyValues values, IProjectSettings projectSettings)
            : base(projectSettings)
        {
            Title();
            AddProgramName(programName);
            AddNumericProgramName(namedValues);
            Title();
            Dresser = Observing(new PersistentValue<int>());
            Title();
            OvertravelLeft = Numeric(values.OvertravelLeft);
            OvertravelRight = Numeric(values.OvertravelRight);
            Title();
            // End allowance, feed, infeed amount and infeed feed rate form one block; after a
            // title come the smoothing switch and its feed.
            EndAllowance = Numeric(values.EndAllowance);
            Feed = Numeric(values.Feed);
            InfeedAmount = Numeric(values.InfeedAmount);
            FeedRateInfeed = Numeric(values.FeedRateInfeed);
            Title();
            IsSmoothing = Binary(values.IsSmoothing);
            FeedSmoothing = Numeric(values.FeedSmoothing);
        }

        public IObservingListPanelItem Dresser { get; }

        public INumericPanelItem Feed { get; }

        public INumericPanelItem InfeedAmount { get; }

        public INumericPanelItem FeedRateInfeed { get; }

        public INumericPanelItem EndAllowance { get; }

        public INumericPanelItem OvertravelLeft { get; }

        public INumericPanelItem OvertravelRight { get; }

        public IBinaryPanelItem IsSmoothing { get; }

        public INumericPanelItem FeedSmoothing { get; }
    }

    /// <summary>
    /// The technology of a profile workpiece; Wheel is the index of the wheel among the children of WheelsRoot.
    /// </summary>
    public class ProfileWorkpieceTechnologyPanelItemCollection : NamedPanelItemCollection, IProfileWorkpieceTechnologyPanelItemCollection
    {
        /// <summary>
        /// Unlike the other technology panels, the technology type comes first after the opening
        /// title, and the name and number lines follow it.
        /// </summary>
        public ProfileWorkpieceTechnologyPanelItemCollection(string programName, NamedPanelItemCollectionValues namedValues, ProfileWorkpieceTechnologyValues values,
            IObservableNode wheelsRoot, IProjectSettings projectSettings)
            : base(projectSettings)
        {
            // Kept for IsRadiusWheel, which finds the chosen wheel among this node's children.
            WheelsRoot = wheelsRoot;
            Title();
            TechnologyType = List<TechnologyType>(values.TechnologyType);
            Title();
            AddProgramName(programName);
            AddNumericProgramName(namedValues);
            Title();
            Wheel = Observing(new PersistentValue<int>());
            // Edges and EdgesWithCenter both read values.Edge, so one stored int appears as two
            // lines, a LeftRight list and a LeftRightCenter list, and both are in the collection.
            Edges = List<LeftRight>(values.Edge);
            EdgesWithCenter = List<LeftRightCenter>(values.Edge);
            StartPosition = List<LeftRight>(values.StartPosition);
            IsToolOffset = Binary(values.IsToolOffset);
            // EmptyPanelItem is an ordinary title line held in a property, so code outside the
            // constructor can refer to this one blank line by reference.
            EmptyPanelItem = Title();
            SafetyXPosition = Numeric(values.SafetyX);
            PrePosition = Numeric(values.PrePosition);
            OvertravelLeft = Numeric(values.OvertravelLeft);
            OvertravelRight = Numeric(values.OvertravelRight);
            Title();
            StartAllowance = Numeric(values.StartAllowance);
            EndAllowance = Numeric(values.EndAllowance);
            SwitchToSmoothingAllowance = Numeric(values.SwitchToSmoothingAllowance);
            InfeedAmountRoughing = Numeric(values.InfeedAmountRoughing);
            FeedRateRoughing = Numeric(values.FeedRateRoughing);
            InfeedAmountSmoothing = Numeric(values.InfeedAmountSmoothing);
            FeedRateSmoothing = Numeric(values.FeedRateSmoothing);
            FeedRateInfeed = Numeric(values.FeedRateInfeed);
            // Besides the program number, this is the only integer line in this panel; the other
            // counts and amounts are numeric lines.
            NumberOfSparkingOutPasses = Integer(values.NumberOfSparkingOutPasses);
            FeedRateSparkingOut = Numeric(values.FeedRateSparkingOut);
            Title();
            Feed = Numeric(values.Feed);
            IsRelativeProgram = Binary(values.IsRelativeProgram);
        }

        public IObservingListPanelItem Wheel { get; }

        public ILabeledListPanelItem<LeftRightCenter> EdgesWithCenter { get; }

        public IObservableNode WheelsRoot { get; }

        public INumericPanelItem FeedRateSparkingOut { get; }

        public IIntegerPanelItem NumberOfSparkingOutPasses { get; }

        public INumericPanelItem FeedRateInfeed { get; }

        public INumericPanelItem FeedRateSmoothing { get; }

        public INumericPanelItem InfeedAmountSmoothing { get; }

        public INumericPanelItem FeedRateRoughing { get; }

        public INumericPanelItem InfeedAmountRoughing { get; }

        public INumericPanelItem SwitchToSmoothingAllowance { get; }

        public INumericPanelItem EndAllowance { get; }

        public INumericPanelItem StartAllowance { get; }

        public ILabeledListPanelItem<LeftRight> StartPosition { get; }

        public IBinaryPanelItem IsToolOffset { get; }

        public INumericPanelItem PrePosition { get; }

        public ILabeledListPanelItem<LeftRight> Edges { get; }

        public ILabeledListPanelItem<TechnologyType> TechnologyType { get; }

        public INumericPanelItem SafetyXPosition { get; }

        public IBinaryPanelItem IsRelativeProgram { get; }

        public INumericPanelItem OvertravelRight { get; }

        public INumericPanelItem OvertravelLeft { get; }

        public INumericPanelItem Feed { get; }

        public IPanelItem EmptyPanelItem { get; }

        /// <summary>
        /// Takes the child of WheelsRoot at the Wheel index; ElementAtOrDefault gives null for a
        /// negative or too large index, and the pattern is then false. It is also false for a node
        /// that is not a panel node, or whose items are not a radius wheel panel. Example: with
        /// three wheels, index 1 tests the second wheel's items.
        /// </summary>
        public bool IsRadiusWheel() => WheelsRoot.Children.ElementAtOrDefault(Wheel.CurrentValue) is IPanelNode { Items: IRadiusWheelPanelItemCollection };
    }

    public class OutOfRoundWorkpieceTechnologyPanelItemCollection : NamedPanelItemCollection, IOutOfRoundWorkpieceTechnologyPanelItemCollection
    {
        public OutOfRoundWorkpieceTechnologyPanelItemCollection(string programName, NamedPanelItemCollectionValues namedValues, OutOfRoundTechnologyValues values, IProjectSettings projectSettings)
            : base(projectSettings)
        {
            Title();
            AddProgramName(programName);
            // Here the wheel choice follows the program name with no title between them. The
            // program number line is added last, after the maximum form deviation.
            Wheel = Observing(new PersistentValue<int>());
            RotationsPerMinute = Numeric(values.RevolutionsPerMinute);
            // Several property names differ from the value record's: RotationsPerMinute reads
            // RevolutionsPerMinute, FeedType reads Feed, LiftValue reads Lift and
            // MaximumFormDeviation reads MaxDeviation.
            FeedType = List<ConstFeed>(values.Feed);
            Title();
            RotationDirection = List<RotationDirection>(values.RotationDirection);
            SharpEdges = Binary(values.SharpEdges);
            IsToolOffset = Binary(values.IsToolOffset);
            LiftValue = Numeric(values.Lift);
            IsCenterHeightErrorCorrection = Binary(values.IsCenterHeightCorrection);
            IsIgnoreInnerCorners = Binary(values.IsIgnoreInnerCorners);
            Title();
            IsCalculateMinWheelDiameter = Binary(values.IsCalculateMinimumWheelDiameter);
            MaximumFormDeviation = Numeric(values.MaxDeviation);
            AddNumericProgramName(namedValues);
        }

        public IObservingListPanelItem Wheel { get; }

        public ILabeledListPanelItem<RotationDirection> RotationDirection { get; }

        public INumericPanelItem MaximumFormDeviation { get; }

        public IBinaryPanelItem IsCalculateMinWheelDiameter { get; }

        public IBinaryPanelItem IsIgnoreInnerCorners { get; }

        public IBinaryPanelItem IsCenterHeightErrorCorrection { get; }

        public INumericPanelItem LiftValue { get; }

        public IBinaryPanelItem SharpEdges { get; }

        public IBinaryPanelItem IsToolOffset { get; }

        public ILabeledListPanelItem<ConstFeed> FeedType { get; }

        public INumericPanelItem RotationsPerMinute { get; }
    }
}
