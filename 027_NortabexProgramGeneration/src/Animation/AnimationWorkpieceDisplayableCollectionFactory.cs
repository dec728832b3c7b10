/*
 * Assembles every displayable needed to animate the grinding of a workpiece profile. A frame
 * builder is made from the current wheel items, and the diagram factory turns it into 2D and 3D
 * wheel views. The diagram factory also builds the NC track, the 2D and 3D workpiece views and a
 * tool-centre marker, while the contour factory adds one contour per input curve. Everything is
 * returned as one AnimationGraphsProfileWorkpiece.
 */
using System;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;

namespace Nortabex.ProgramGeneration.Animation
{
    public class AnimationWorkpieceDisplayableCollectionFactory : IAnimationWorkpieceDisplayableCollectionFactory
    {
        public AnimationWorkpieceDisplayableCollectionFactory(IFrameBuilderFactory frameBuilderFactory, IDiagramGraphFactory diagramGraphFactory, IContourGraphFactory contourGraphFactory, Func<IWheelPanelItemCollection> wheelItemsUpdater)
        {
            FrameBuilderFactory = frameBuilderFactory;
            DiagramGraphFactory = diagramGraphFactory;
            ContourGraphFactory = contourGraphFactory;
            WheelItemsUpdater = wheelItemsUpdater;
        }

        /// <summary>
        /// Called on each build rather than read once, so every animation uses the wheel items
        /// current at that moment.
        /// </summary>
        private Func<IWheelPanelItemCollection> WheelItemsUpdater { get; }

        private IFrameBuilderFactory FrameBuilderFactory { get; }

        private IDiagramGraphFactory DiagramGraphFactory { get; }

        private IContourGraphFactory ContourGraphFactory { get; }

        public AnimationGraphsProfileWorkpiece CreateAnimationDisplayableCollectionProfileWorkpiece(
            IInputCurves inputCurves,
            IProgramCurveData programCurveData,
            WorkpieceProfileTechnologyData workpieceProfileTechnologyData)
        {
            // Both flags go unchanged to the 2D and 3D workpiece builders, so the two views agree.
            bool IsExternalGrinding = workpieceProfileTechnologyData.ExternalGrinding;
            bool IsFrontalGrinding = workpieceProfileTechnologyData.IsFrontalGrinding;

            // The cast requires the delegate to return an IEdgeLessWheelPanelItemCollection,
            // otherwise it throws InvalidCastException; the flag is true only for a Left wheel
            // edge.
            var frameBuilder = FrameBuilderFactory.CreateFrameBuilderForEdgelessWheels((IEdgeLessWheelPanelItemCollection)WheelItemsUpdater(),
                workpieceProfileTechnologyData.GrindingWheelEdge == GrindingWheelEdgeEnum.Left);
            var grinding2DDisplayable = DiagramGraphFactory.CreateGrindingWheel2D(frameBuilder, true, 0.1);
            var grinding3DDisplayable = DiagramGraphFactory.CreateGrindingWheel(frameBuilder);

            var ncProgramDisplayable = DiagramGraphFactory.CreateCncProgram(0d, programCurveData.NcTrack, false);
            // The workpiece views receive the raw curves and the translation separately, whereas
            // the contours below are translated in this method.
            var workpiece2DDisplayable =
                DiagramGraphFactory.CreateProfileWorkpiece2D(IsExternalGrinding, IsFrontalGrinding,
                    programCurveData.CurveTranslation,
                    inputCurves.Curves, true);
            var workpieceDisplayable = DiagramGraphFactory.CreateProfileWorkpiece(IsExternalGrinding,
                IsFrontalGrinding, programCurveData.CurveTranslation, inputCurves.Curves);

            var animationPivot = DiagramGraphFactory.CreateAnimationTcpMarker(new Point(0, 0, 0.1D));

            // Each curve is moved by the curve translation, then shifted 0.001 in negative Z; the
            // outer Select is lazy, so the contours are created only when ToList runs in the
            // return.
            var contourDisplayables = inputCurves.Curves.Select(x =>
                    x.Translate(programCurveData.CurveTranslation)).ToList()
                .Select(x => ContourGraphFactory.CreateContourForAnimation(
                    x.Translate(new Vector(0, 0, -0.001)), false));


            // Wheel and workpiece each go in as a pair with the 2D view first.
            return new AnimationGraphsProfileWorkpiece(ncProgramDisplayable,
                new DisplayableGraphPair(grinding2DDisplayable, grinding3DDisplayable), contourDisplayables.ToList(),
                new DisplayableGraphPair(workpiece2DDisplayable, workpieceDisplayable), animationPivot);
        }
    }
}
