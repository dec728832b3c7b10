/*
 * Mirrors a roughing job for tools whose angle is positive. CheckStatus fixes the mode from the
 * tool, then MirrorTool and MirrorCurves flip the tool and both profiles, and ReverseMirror flips
 * the generated sections back. CheckStatus must run first: until then the status is NotInitialized
 * and every method returns its input unchanged.
 */
namespace Nortabex.ProgramGeneration.Roughing
{
    using System.Collections.Generic;
    using System.Linq;

    using Nortabex.BLACKCAMSolution.Common;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Tools;
    using Nortabex.Geometry.Extensions;
    using Nortabex.Geometry.Tools.Roughing;

    public class PrecedenceChanger : IPrecedenceStrategy
    {
        private enum Status
        {
            NotInitialized,

            Mirror,

            DoNothing,
        }

        public PrecedenceChanger()
        {
            this.CurrentStatus = Status.NotInitialized;
            // The same axis, through the origin along Y, serves both the forward mirror of the
            // profiles and the return mirror of the sections.
            this.MirrorAxis = new SimpleAxis(
                new Point(0, 0, 0),
                new Vector(0, 1, 0));
        }

        private Status CurrentStatus { get; set; }

        private ISimpleAxis MirrorAxis { get; }

        public void CheckStatus(IProfilingTool tool)
        {
            // An angle of exactly zero or below selects DoNothing.
            if (tool.Angle > 0)
            {
                this.CurrentStatus = Status.Mirror;
                return;
            }

            this.CurrentStatus = Status.DoNothing;
        }

        public IProfilingTool MirrorTool(IProfilingTool profilingTool)
        {
            if (this.CurrentStatus == Status.Mirror)
            {
                return profilingTool.MirrorToolWithoutChangingSideOnYAxis();
            }

            return profilingTool;
        }

        public IRoughingCurves MirrorCurves(IRoughingCurves roughingCurves)
        {
            if (this.CurrentStatus == Status.Mirror)
            {
                // Each profile is mirrored and its curve order reversed; ReverseMirror only
                // mirrors the sections and does not reverse them.
                return new RoughingCurves
                    (roughingCurves.InitialProfile.Mirror(this.MirrorAxis).ReverseList(),
                     roughingCurves.TargetProfile.Mirror(this.MirrorAxis).ReverseList());
            }

            return roughingCurves;
        }

        public List<SectionalHorizontalRoughingLines3D> ReverseMirror(List<SectionalHorizontalRoughingLines3D> parts)
        {
            if (this.CurrentStatus == Status.Mirror)
            {
                // This builds a new list; the caller's list is not modified.
                parts = parts.Select(x => x.Mirror(this.MirrorAxis)).ToList();
            }

            return parts;
        }
    }
}
