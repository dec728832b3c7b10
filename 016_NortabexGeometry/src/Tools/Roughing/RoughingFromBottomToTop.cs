/*
 * Builds a list of roughing sections by walking from one special profile point (maximum or
 * minimum) to the next, across a start profile and an end profile. GetRoughingSectionList copies
 * the raw point lists into working lists and trims their ends. It then starts a recursive walk at
 * the first start-profile maximum. Proceed is the hub of the walk: it removes the points lying
 * left of and above the current point, then dispatches on profile type and point type. Each
 * handler picks a successor, usually records a section through RoughingSectionFactoryTools, and
 * calls Proceed again. All handlers share the working lists, which shrink as the walk advances.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using IRoughingCurves = Nortabex.Geometry.Common.IRoughingCurves;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Roughing
{
    [ExcludedFromCodeAnalysis]
    public class RoughingFromBottomToTop
    {
        /// <summary>
        /// Public and mutable, and read on every CreateTcpTrack call when the top-to-bottom
        /// roughing is requested, so a change after construction affects later calls.
        /// </summary>
        public RoughingStrategy RoughingStrategy;

        public RoughingFromBottomToTop(
            IProfilingTool tool,
            double infeedAmount,
            RoughingFactory roughingFactory,
            RoughingStrategy roughingStrategy)
        {
            Tool = tool;
            InfeedAmount = infeedAmount;
            RoughingFactory = roughingFactory;
            RoughingStrategy = roughingStrategy;
        }

        private double InfeedAmount { get; }

        private IProfilingTool Tool { get; }

        private RoughingFactory RoughingFactory { get; }

        /// <summary>
        /// Works with a mirrored copy of Tool; Tool itself is left unchanged, so each call on this
        /// instance mirrors the original tool.
        /// </summary>
        public List<SectionalHorizontalRoughingLines3D> CreateTcpTrack(
            IRoughingCurves roughingCurves,
            List<ICurve> border
        )
        {
            List<SectionalHorizontalRoughingLines3D> sectionalHorizontalRoughingLines;
            SimpleAxis mirrorAxis = new SimpleAxis(new Vector(1, 0, 0));

            border = border.Mirror(mirrorAxis).ToList();
            var mirroredTool = Tool.MirrorToolAtXAxis();

            roughingCurves = UpwardsDownwardsTools.MirrorRoughingCurves(roughingCurves);
            RoughingFromTopToBottom roughingTopToBottom = RoughingFactory.CreateFromTopToBottom(mirroredTool, InfeedAmount, RoughingStrategy);
            sectionalHorizontalRoughingLines = roughingTopToBottom.CreateTcpTrack(roughingCurves, border);
            // Builds one mirrored border per distinct BorderId, taken from the first section with
            // that id, so sections that share an id also share one mirrored border object.
            List<IDividedRoughingBorder> mirroredRoughingBorder = MirrorCurvesInSectionsToXAxe();
            // Must run after the line above, because it looks up each section's mirrored border by
            // BorderId in mirroredRoughingBorder. That list was built from these same sections, so
            // every lookup finds an entry.
            MirrorDividedRoughingBorderToXAxe();

            return sectionalHorizontalRoughingLines;

            List<IDividedRoughingBorder> MirrorCurvesInSectionsToXAxe()
            {
                return
                    sectionalHorizontalRoughingLines.Select(x => x.DividedRoughingBorder.BorderId)
                                                    .Distinct()
                                                    .Select(i => sectionalHorizontalRoughingLines.First(
                                                                y => y.DividedRoughingBorder.BorderId == i))
                                                    .Select(z => z.DividedRoughingBorder.Mirror(mirrorAxis))
                                                    .ToList();
            }

            void MirrorDividedRoughingBorderToXAxe()
            {
                // An indexed loop lets each element be replaced in place, and the sections keep
                // the order the top-to-bottom roughing produced.
                for (int i = 0; i < sectionalHorizontalRoughingLines.Count; i++)
                {
                    SectionalHorizontalRoughingLines3D mirroredSectionalRoughingLines =
                        new SectionalHorizontalRoughingLines3D(mirroredRoughingBorder.First(
                                                                   x => x.BorderId ==
                                                                        sectionalHorizontalRoughingLines[i]
                                                                           .DividedRoughingBorder.BorderId));

                    // The curves are read from the section as it was returned and are reflected
                    // about the same axis used for the input, which brings them back to the
                    // caller's orientation.
                    List<ICurve>
                        mirroredCurves =
                            sectionalHorizontalRoughingLines[i]
                               .Select(pl => pl.Mirror(mirrorAxis))
                               .ToList();

                    mirroredSectionalRoughingLines.AddRange(mirroredCurves);

                    sectionalHorizontalRoughingLines[i] = mirroredSectionalRoughingLines;
                }
            }
        }
    }
}
