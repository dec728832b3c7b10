/*
 * Builds the displayable graphs for animating a grinding program: the NC track, the wheel drawn
 * from its profile, one or two dressers with their tool-centre markers, and either the contour
 * profile or the roughing face. Each Create method reads the current dresser settings through the
 * injected delegate, turns them into frame builders, and asks the diagram and roughing factories
 * for 2D and 3D graphs, which it pairs for display. Single-dresser variants place one marker with
 * GetMarkerLocation. Double-dresser variants share CreateDoubleDresserAnimationGraphs, which
 * reorders dressers, inactive copies and markers so the profile-origin side comes first. Wheel
 * graphs all go through CreateWheelPair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;
using DisplayableGraphPair = Nortabex.Visualization.Common.Animation.DisplayableGraphPair;

namespace Nortabex.ProgramGeneration.Animation
{
    public class AnimationToolDisplayableCollectionFactory : IAnimationToolDisplayableCollectionFactory
    {
        /// <summary>
        /// Only stores the collaborators. The dresser collection is not captured here: the delegate
        /// is invoked at each use, so every build reads the dresser settings current at call time.
        /// </summary>
        public AnimationToolDisplayableCollectionFactory(IFrameBuilderFactory frameBuilderFactory,
            IDiagramGraphFactory diagramGraphFactory, IEdgedWheelPanelItemCollection wheelPanelItemCollection,
            Func<IDresserPanelItemCollection> dresserItemsUpdater, IRoughingGraphFactory roughingGraphFactory,
            IDesignerNodeGraphFactory designerNodeGraphFactory)
        {
            FrameBuilderFactory = frameBuilderFactory;
            DiagramGraphFactory = diagramGraphFactory;
            WheelPanelItemCollection = wheelPanelItemCollection;
            DresserItemsUpdater = dresserItemsUpdater;
            RoughingGraphFactory = roughingGraphFactory;
            DesignerNodeGraphFactory = designerNodeGraphFactory;
        }

        public IRoughingGraphFactory RoughingGraphFactory { get; }

        public IDesignerNodeGraphFactory DesignerNodeGraphFactory { get; }

        /// <summary>
        /// Invoked afresh every time it is used, including more than once within a single build
        /// (frame builder and marker).
        /// </summary>
        private Func<IDresserPanelItemCollection> DresserItemsUpdater { get; }

        private IFrameBuilderFactory FrameBuilderFactory { get; }

        private IDiagramGraphFactory DiagramGraphFactory { get; }

        /// <summary>
        /// Source of the wheel's own settings for every wheel frame builder. The roughing methods
        /// take a separate grinding wheel argument, which only feeds the roughing face graphs.
        /// </summary>
        private IEdgedWheelPanelItemCollection WheelPanelItemCollection { get; }

        public AnimationGraphsProfileWheel CreateAnimationDisplayableCollectionProfileWheel(IProgramCurveData programCurveData,
            ProfileWheelContourParallelTechnologyData singleDresserContourParallelTechnologyData)
        {
            // The dresser frame builder is shared by the 2D and 3D dresser graphs, so both views
            // are drawn from the same frame.
            var frameBuilder = FrameBuilderFactory.CreateDresser(DresserItemsUpdater(), 50);
            var dresserGraphPair = new DisplayableGraphPair(DiagramGraphFactory.CreateDresser2D(frameBuilder, true), DiagramGraphFactory.CreateDresser(frameBuilder, true));
            // Only profile elements that are IContourCurve shape the wheel; any other element is
            // dropped here but still drawn by the profile graphs below.
            var wheelGraphPair = CreateWheelPair(programCurveData.Profile.OfType<IContourCurve>().ToList());
            var iNcGraph = DiagramGraphFactory.CreateCncProgram(0, programCurveData.NcTrack, false);
            // The marker goes on the edge opposite the profile origin. For example, an upwards
            // form dresser with left radius 1, flat 3 and right radius 1 has width 5; with the
            // origin on the left, isLeftEdge is false and the marker sits at (5, 0, 0).
            var toolFrame = DiagramGraphFactory.CreateAnimationTcpMarker(GetMarkerLocation(DresserItemsUpdater(),!singleDresserContourParallelTechnologyData.ProfileOriginOnLeftSide));
            // Every profile element, contour or not, becomes an animation graph after being moved
            // 0.001 toward negative Z, so it sits just below the z = 0 plane.
            var defaultProfileGraphs = programCurveData.Profile.Select(x => DiagramGraphFactory.CreateContourGraphForAnimation(x.Translate(new Vector(0, 0, -0.001)), false)).ToList();
            return new AnimationGraphsProfileWheel(iNcGraph, wheelGraphPair, defaultProfileGraphs, dresserGraphPair, toolFrame);
        }

        /// <summary>
        /// Roughing variant: the wheel is shaped from the raw target profile instead of the
        /// finished profile, and the roughing face replaces the plain profile graphs.
        /// </summary>
        public AnimationGraphsRoughingWheel CreateAnimationDisplayableCollectionProfileWheelRoughing(
            IProgramCurveDataRoughing programCurveData, ProfileWheelRoughingTechnologyData singleDresserTechnologyData, IEdgedWheelPanelItemCollection grindingWheel, IVector translationVector)
        {
            var roughingCurves = programCurveData.RoughingCurves;
            var dresserFrameBuilder = FrameBuilderFactory.CreateDresser(DresserItemsUpdater(), 50);
            var dresserGraphPair = new DisplayableGraphPair(DiagramGraphFactory.CreateDresser2D(dresserFrameBuilder, true), DiagramGraphFactory.CreateDresser(dresserFrameBuilder, true));
            // Unlike the contour variant, the wheel graphs are shifted by the caller's translation
            // vector.
            var wheelGraphPair = CreateWheelPair(roughingCurves.RawTargetProfile, translationVector);
            var iNcGraph = DiagramGraphFactory.CreateCncProgram(0, programCurveData.NcTrack, false);
            var toolFrame = DiagramGraphFactory.CreateAnimationTcpMarker(GetMarkerLocation(DresserItemsUpdater(), !singleDresserTechnologyData.ProfileOriginOnLeftSide));

            // The initial roughing sketch depends on the wheel's dressing direction. Each sketch
            // element is wrapped in a Shape, and the same list feeds both the 2D and the 3D
            // roughing face.
            var defaultProfileGraphs = DesignerNodeGraphFactory.BuildInitialRoughingProfileSketch(roughingCurves, singleDresserTechnologyData.GrindingWheel.DressingDirection)
                .Select(s => new Shape(s)).ToList();
            var roughingFaceGraphPair2D =
                RoughingGraphFactory.CreateRoughingFaceGraphForWheel2D(defaultProfileGraphs, grindingWheel,
                    translationVector);
            var roughingFaceGraphPair = RoughingGraphFactory.CreateRoughingFaceGraphForWheel(defaultProfileGraphs,
                grindingWheel,
                translationVector);
            return new AnimationGraphsRoughingWheel(iNcGraph, wheelGraphPair, dresserGraphPair, toolFrame, roughingFaceGraphPair2D, roughingFaceGraphPair);
        }

        /// <summary>
        /// Combines the double-dresser graphs with the roughing wheel and roughing face; apart from
        /// the dressers, it builds the same pieces as the single-dresser roughing method.
        /// </summary>
        public AnimationGraphsRoughingWheelDoubleDresser
            CreateAnimationDisplayableCollectionProfileWheelDoubleDresserRoughing(IProgramCurveDataRoughing programCurveData,
                ProfileWheelRoughingDoubleDresserTechnologyData technologyData, IEdgedWheelPanelItemCollection grindingWheel, IVector translationVector)
        {
            var roughingCurves = programCurveData.RoughingCurves;
            // The tuple names say dresser 1 and 2, but the helper returns them ordered by profile
            // origin side: the first of each kind belongs to the origin side.
            var (dresser1Pair, dresser2Pair, dresser1InactivePair, dresser2InactivePair, marker1, marker2) =
                CreateDoubleDresserAnimationGraphs(technologyData);
            var iNcGraph = DiagramGraphFactory.CreateCncProgram(0, programCurveData.NcTrack, false);
            var wheelGraphPair = CreateWheelPair(roughingCurves.RawTargetProfile, translationVector);
            var defaultProfileGraphs = DesignerNodeGraphFactory.BuildInitialRoughingProfileSketch(roughingCurves, technologyData.GrindingWheel.DressingDirection).Select(s => new Shape(s)).ToList();
            var roughingFaceGraphPair2D = RoughingGraphFactory.CreateRoughingFaceGraphForWheel2D(defaultProfileGraphs, grindingWheel, translationVector);
            var roughingFaceGraphPair = RoughingGraphFactory.CreateRoughingFaceGraphForWheel(defaultProfileGraphs, grindingWheel, translationVector);
            return new AnimationGraphsRoughingWheelDoubleDresser(iNcGraph, wheelGraphPair, roughingFaceGraphPair2D, roughingFaceGraphPair, dresser1Pair,
                dresser2Pair, marker1, marker2, dresser2InactivePair, dresser1InactivePair);
        }

        /// <summary>
        /// Contour-parallel counterpart for two dressers. Wheel and profile graphs are built as in
        /// the single-dresser contour method, including the 0.001 Z offset.
        /// </summary>
        public AnimationGraphsProfileWheelDoubleDresser CreateAnimationDisplayableCollectionProfileWheelDoubleDresser(IProgramCurveData programCurveData,
            ProfileWheelContourParallelDoubleDresserTechnologyData contourParallelTechnologyData)
        {
            var (dresser1Pair, dresser2Pair, dresser1InactivePair, dresser2InactivePair, marker1, marker2) =
                CreateDoubleDresserAnimationGraphs(contourParallelTechnologyData);

            var wheelGraphPair = CreateWheelPair(programCurveData.Profile.OfType<IContourCurve>().ToList());
            var iNcGraph = DiagramGraphFactory.CreateCncProgram(0, programCurveData.NcTrack, false);
            var defaultProfileGraphs = programCurveData.Profile.Select(x => DiagramGraphFactory.CreateContourGraphForAnimation(x.Translate(new Vector(0, 0, -0.001)), false)).ToList();
            return new AnimationGraphsProfileWheelDoubleDresser(iNcGraph, wheelGraphPair, defaultProfileGraphs, dresser1Pair, dresser2Pair,
                marker1, marker2, dresser2InactivePair, dresser1InactivePair);
        }

        /// <summary>
        /// Returns the tool-centre point in dresser coordinates for the dresser kind at hand. The
        /// first matching case wins, so a collection that implements several of these interfaces is
        /// treated as a form dresser first. Null or any other kind falls through to the origin.
        /// </summary>
        public static Point GetMarkerLocation(IDresserPanelItemCollection items, bool isLeftEdge)
        {
            switch (items)
            {
                case IFormDresserPanelItemCollection formItems:
                {
                    // Total form width is both corner radii plus the flat. Upwards puts the right
                    // edge at +width and the left at the origin; downwards puts the right edge at
                    // the origin and the left at -width.
                    var width = formItems.RadiusLeft.CurrentValue + formItems.FlatWidth.CurrentValue + formItems.RadiusRight.CurrentValue;
                    if (items.Orientation.CurrentValue == UpwardsDownwardsDirection.Upwards)
                    {
                        if (!isLeftEdge)
                        {
                            return new Point(width, 0, 0);
                        }
                        return new Point(0, 0, 0);
                    }
                    else
                    {
                        if (!isLeftEdge)
                        {
                            return new Point(0, 0, 0);
                        }
                        return new Point(-width, 0, 0);
                    }
                }

                case ISingleDresserPanelItemCollection singleDresserPanelItemCollection1:
                {
                    // The single dresser's centre is offset by one radius in X and Y. X takes its
                    // sign from the edge and Y from the orientation. For example, radius 2,
                    // downwards, left edge gives (-2, -2, 0).
                    var radius = singleDresserPanelItemCollection1.Radius.CurrentValue;
                    if (items.Orientation.CurrentValue == UpwardsDownwardsDirection.Upwards)
                    {
                        if (!isLeftEdge)
                        {
                            return new Point(radius, radius, 0);
                        }
                        return new Point(-radius, radius, 0);
                    }

                    if (!isLeftEdge)
                    {
                        return new Point(radius, -radius, 0);
                    }
                    return new Point(-radius, -radius, 0);
                }

                case IDoubleDresserPanelItemCollection doubleDresserPanelItemCollection:
                {
                    // In the double dresser, the left edge uses dresser 1 at +radius1 in X and the
                    // right edge uses dresser 2 at -radius2. Y follows the orientation: with
                    // radius1 3 upwards, the left edge gives (3, 3, 0).
                    var sign = doubleDresserPanelItemCollection.Orientation.CurrentValue == UpwardsDownwardsDirection.Upwards ? 1 : -1;
                    if (isLeftEdge)
                    {
                        var radius1 = doubleDresserPanelItemCollection.RadiusDresser1.CurrentValue;
                        return new Point(radius1, sign * radius1, 0);
                    }

                    var radius2 = doubleDresserPanelItemCollection.RadiusDresser2.CurrentValue;
                    return new Point(-radius2, sign * radius2, 0);
                }
            }

            return new Point(0, 0, 0);
        }

        /// <summary>
        /// Builds both dressers, their inactive copies and both markers, then orders every pair so
        /// the dresser on the profile origin side comes first.
        /// </summary>
        private (DisplayableGraphPair dresser1Pair, DisplayableGraphPair dresser2Pair, DisplayableGraphPair dresser1InactivePair,
            DisplayableGraphPair dresser2InactivePair, IDisplayableGraph marker1, IDisplayableGraph marker2) CreateDoubleDresserAnimationGraphs(IDoubleDresserTechnologyData technologyData)
        {
            // The cast throws InvalidCastException if the delegate returns a dresser collection
            // that is not a double dresser.
            var dresserItems = (IDoubleDresserPanelItemCollection)DresserItemsUpdater();
            var profileOriginOnLeftSide = technologyData.ProfileOriginOnLeftSide;
            var (frameBuilder1, frameBuilder2) = FrameBuilderFactory
                .CreateDoubleDresser(dresserItems, 5);

            // The offset is taken from the tool container's radius-centre offsets. It places the
            // inactive copies: dresser 1 is moved by the negated offset and dresser 2 by the
            // offset itself.
            var dresserOffset = new Vector(technologyData.ToolContainer.OffsetXRadiusCenter,
                technologyData.ToolContainer.OffsetYRadiusCenter, 0.0);

            var dresser1Pair = new DisplayableGraphPair(DiagramGraphFactory.CreateDresser2D(frameBuilder1, true),
                DiagramGraphFactory.CreateDresser(frameBuilder1, true));
            var dresser2Pair = new DisplayableGraphPair(DiagramGraphFactory.CreateDresser2D(frameBuilder2, true),
                DiagramGraphFactory.CreateDresser(frameBuilder2, true));

            var dresser1InactivePair = new DisplayableGraphPair(DiagramGraphFactory.CreateInactiveDresser(dresser1Pair.Graph2D, dresserOffset.Multiply(-1)),
                DiagramGraphFactory.CreateInactiveDresser(dresser1Pair.Graph3D, dresserOffset.Multiply(-1)));
            var dresser2InactivePair = new DisplayableGraphPair(DiagramGraphFactory.CreateInactiveDresser(dresser2Pair.Graph2D, dresserOffset),
                DiagramGraphFactory.CreateInactiveDresser(dresser2Pair.Graph3D, dresserOffset));

            // Marker 1 is always at the left edge (dresser 1) and marker 2 at the right edge
            // (dresser 2) before reordering.
            var marker1 = DiagramGraphFactory.CreateAnimationTcpMarker(GetMarkerLocation(DresserItemsUpdater(), true));
            var marker2 = DiagramGraphFactory.CreateAnimationTcpMarker(GetMarkerLocation(DresserItemsUpdater(), false));

            // When the profile origin is on the left, dresser 1, its inactive copy and marker 1
            // come first. Otherwise dresser 2 and its matching pieces lead.
            var activeDresserPair = profileOriginOnLeftSide ? dresser1Pair : dresser2Pair;
            var inactiveDresserPair = profileOriginOnLeftSide ? dresser2Pair : dresser1Pair;

            var activeInactivePair = profileOriginOnLeftSide ? dresser1InactivePair : dresser2InactivePair;
            var inactiveActiePair = profileOriginOnLeftSide ? dresser2InactivePair : dresser1InactivePair;

            var activeMarker = profileOriginOnLeftSide ? marker1 : marker2;
            var inactiveMarker = profileOriginOnLeftSide ? marker2 : marker1;

            return (activeDresserPair, inactiveDresserPair, activeInactivePair, inactiveActiePair, activeMarker, inactiveMarker);
        }

        /// <summary>
        /// Overload for contour programs, which draw the wheel untranslated.
        /// </summary>
        private IDisplayableGraphPair CreateWheelPair(List<IContourCurve> wheelProfile)
        {
            return CreateWheelPair(wheelProfile, new Vector(0, 0, 0));
        }

        private IDisplayableGraphPair CreateWheelPair(List<IContourCurve> wheelProfile, IVector translationVector)
        {
            // One frame builder, made from the stored wheel settings and the given profile, drives
            // both views. The 2D and 3D wheel graphs therefore stay consistent and are shifted by
            // the same vector.
            var frameBuilder = FrameBuilderFactory.CreateProfileWheelFrameBuilder(WheelPanelItemCollection, wheelProfile);
            var diagramGraphGraph2D = DiagramGraphFactory.CreateProfileWheel2D(frameBuilder, translationVector);
            var diagramGraphGraph3D = DiagramGraphFactory.CreateProfileWheel(frameBuilder, translationVector);
            return new DisplayableGraphPair(diagramGraphGraph2D, diagramGraphGraph3D);
        }
    }
}
