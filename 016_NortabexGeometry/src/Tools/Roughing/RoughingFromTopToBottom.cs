/*
 * Turns a roughing border and its initial and target profiles into per-section 3D tool-centre
 * tracks of horizontal roughing lines. The configured strategy picks the line creator, and the
 * strategy is checked again afterwards to decide whether collision elimination runs. The tool and
 * infeed amount given at construction feed both line creation and collision elimination. If no
 * lines come out in any section, a collision error is thrown.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using IRoughingCurves = Nortabex.Geometry.Common.IRoughingCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Roughing.ABorder;
using Nortabex.Geometry.Tools.Roughing.CollisionPrevention;
using Nortabex.ProgramGeneration.Common.Exceptions;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class RoughingFromTopToBottom
    {
        public RoughingFromTopToBottom(IProfilingTool tool, double infeedAmount, 
            RoughingCollisionEliminationFactory roughingCollisionEliminationFactory,
            RoughingStrategy roughingStrategy, ABorderDataFactory aBorderDataFactory)
        {
            Tool = tool;
            InfeedAmount = infeedAmount;
            RoughingCollisionEliminationFactory = roughingCollisionEliminationFactory;
            RoughingStrategy = roughingStrategy;
            ABorderDataFactory = aBorderDataFactory;
        }

        public RoughingStrategy RoughingStrategy { get; }
        private IProfilingTool Tool { get; }
        private double InfeedAmount { get; }
        private RoughingCollisionEliminationFactory RoughingCollisionEliminationFactory { get; }
        private ABorderDataFactory ABorderDataFactory { get; }
        
        /// <summary>
        /// The border is cut into horizontal lines per section. Under SectionStrategy those lines
        /// are then passed through collision elimination against the profile curves. Any other
        /// strategy returns them unchanged.
        /// </summary>
        public List<SectionalHorizontalRoughingLines3D> CreateTcpTrack(IRoughingCurves roughingCurves, List<ICurve> border)
        {
            ISectionalHorizontalRoughingLineCreator horizontalPurgeLineCreator;
            if (RoughingStrategy == RoughingStrategy.SectionStrategy)
            {
                horizontalPurgeLineCreator = new SectionalHorizontalRoughingLineCreator(ABorderDataFactory);
            }
            else
            {
                horizontalPurgeLineCreator = new SectionalHorizontalRoughingLineCreatorWithSeparatedBorders();
            }
            
            // Each section keeps its BorderSection, and each of its line elements is turned into a
            // curve with CreateCurve.
            var horizontalPurgeLines = horizontalPurgeLineCreator.CreateSectionalHorizontalRoughingLines(border, InfeedAmount, Tool)
                .Select(x => new SectionalHorizontalRoughingLines3D(x.BorderSection, x.Select(c => c.CreateCurve()).ToList())).ToList();

            // Empty means no line in any section at all. One section with lines is enough to pass
            // this check.
            if (!horizontalPurgeLines.Flatten().Any())
                throw new ProgramGenerationException(ProgramGenerationError.CollisionDetected);
            
            // The profiles are reduced to their ICurve members with OfType, so any element that is
            // not an ICurve is dropped before elimination.
            if(RoughingStrategy == RoughingStrategy.SectionStrategy)
                return EliminateCollisions(horizontalPurgeLines, roughingCurves.InitialProfile.OfType<ICurve>().ToList(), roughingCurves.TargetProfile.OfType<ICurve>().ToList());
            return horizontalPurgeLines;
        }

        private List<SectionalHorizontalRoughingLines3D> EliminateCollisions(List<SectionalHorizontalRoughingLines3D> horizontalPurgeLines, List<ICurve> startProfile, List<ICurve> endProfile)
        {
            // The elimination object is built fresh on each call with the same tool and infeed
            // amount that produced the lines. It returns an indexed track.
            var indexedTcpTrack = RoughingCollisionEliminationFactory.CreateRoughingCollisionElimination(Tool, startProfile, endProfile, new IndexedTcpTrackFuserFactory(), InfeedAmount).GetTcpTrackWithoutCollisions(horizontalPurgeLines);

            // These are taken in the same order as the input sections, so the rebuilt lines pair
            // up with their sections by position.
            var horizontalPurgeLinesWithDividedRoughingBorder =
                horizontalPurgeLines.Select(x => x.DividedRoughingBorder).ToList();

            return IndexedTcpTrackTools.CreateSectionalHorizontalRoughingLines(indexedTcpTrack, 
                horizontalPurgeLinesWithDividedRoughingBorder);
        }
    }
}
