/*
 * Chooses, by the runtime type of the program data, the diagram builder method that makes the
 * animated diagram. Each method gets the data's animation graphs, its spatial perspective and the
 * tool offset from ToOrigin. The roughing double dresser case passes two offsets, one for the
 * master and one for the slave. The out-of-round case passes separate 2D and 3D pairs for wheel
 * and workpiece, and the start point of the first TCP track curve instead of an offset. Data of
 * any other type ends in NotSupportedException.
 */
using System;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.Visualization.Common;
using DisplayableGraphPair = Nortabex.Visualization.Common.Animation.DisplayableGraphPair;

namespace Nortabex.BLACKCAMSolution.Core.NodeFactories
{
    /// <summary>
    /// The animated diagram of a program: the diagram builder's diagram for the program's type, on the animation
    /// graphs that the program data carry. A tool's graphs are built with the tool's origin at the model origin, so
    /// the vector from its TCP to its origin is the TCP negated.
    /// </summary>
    public class AnimatedDiagramFactory : IAnimatedDiagramFactory
    {
        public AnimatedDiagramFactory(IDiagramBuilder diagramBuilder)
        {
            DiagramBuilder = diagramBuilder;
        }

        private IDiagramBuilder DiagramBuilder { get; }

        public IAnimatedDiagram CreateAnimatedDiagram(IProgramData data)
        {
            // Read before the switch, so null data fails here with a NullReferenceException rather
            // than reaching the throw below.
            var perspective = data.SpatialDiagramPerspective;
            switch (data)
            {
                case ProfileWheelProgramData wheel:
                    // Profile wheel and profile workpiece data keep the TCP in
                    // AdditionalProfileProgramData; the roughing data carry it directly.
                    return DiagramBuilder.CreateAnimatedWheelDiagram(wheel.DisplayableCollection, perspective, ToOrigin(wheel.AdditionalProfileProgramData.ToolTcp));
                case ProfileWheelDoubleDresserProgramData doubleDresser:
                    return DiagramBuilder.CreateAnimatedWheelDoubleDresserDiagram(doubleDresser.DisplayableCollection, perspective, ToOrigin(doubleDresser.AdditionalProfileProgramData.ToolTcp));
                case ProfileWheelRoughingProgramData roughing:
                    return DiagramBuilder.CreateAnimatedWheelRoughingDiagram(roughing.AnimationGraphsRoughingWheel, perspective, ToOrigin(roughing.ToolTcp));
                case ProfileWheelRoughingDoubleDresserProgramData roughingDoubleDresser:
                    // One offset per dresser, each negated from its own TCP.
                    return DiagramBuilder.CreateAnimatedWheelDoubleDresserRoughingDiagram(roughingDoubleDresser.AnimationGraphsRoughingWheelDoubleDresser, perspective,
                        ToOrigin(roughingDoubleDresser.MasterTcp), ToOrigin(roughingDoubleDresser.SlaveTcp));
                case ProfileWorkpieceProgramData workpiece:
                    return DiagramBuilder.CreateAnimatedProfileWorkpieceDiagram(workpiece.DisplayableCollection, workpiece.Type, perspective, ToOrigin(workpiece.AdditionalProfileProgramData.ToolTcp));
                case OutOfRoundWorkpieceProgramData outOfRound:
                    var graphs = outOfRound.AnimationGraphsOutOfRoundWorkpiece;
                    // TcpTrack[0] needs a non-empty track; with no curves the indexing throws.
                    return DiagramBuilder.CreateAnimatedOutOfRoundWorkpieceDiagram(graphs.NcGraph, new DisplayableGraphPair(graphs.Wheel2D, graphs.Wheel3D),
                        new DisplayableGraphPair(graphs.Workpiece2D, graphs.Workpiece3D), graphs.WorkpieceSketch, perspective, outOfRound.IsExternal, outOfRound.IsBehindCenter,
                        outOfRound.ProgramCurveData.TcpTrack[0].StartPoint);
            }
            throw new NotSupportedException("No animation is known for the program data " + data.GetType().Name + ".");
        }

        /// <summary>
        /// Example: a TCP at (10, -5, 2) gives the vector (-10, 5, -2).
        /// </summary>
        private static IVector ToOrigin(IPoint toolTcp) => new Vector(-toolTcp.X, -toolTcp.Y, -toolTcp.Z);
    }
}
