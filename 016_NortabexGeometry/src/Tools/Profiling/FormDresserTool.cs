/*
 * Defines a form dresser profiling tool that can be mirrored, a factory that prepares profiling
 * data for two tools on one profile, and two start/end verifiers. Mirroring builds a new tool from
 * reflected contact geometry, cutting geometry and TCP, and adjusts the side-dependent values so
 * the copy stays consistent. The factory gives each tool its own right-side profiling strategy,
 * which uses the non-checking verifier and removes start/end corners, and computes one TCP track
 * per tool over the same profile. The checking verifier asks a caller-supplied contact solver
 * whether the tool touches the profile at its first and last points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using IContactInformation = Nortabex.Geometry.Common.IContactInformation;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class FormDresserTool : ProfilingTool, IFormDresserTool
    {
        public FormDresserTool(List<ICurve> contactGeometry, List<ICurve> cuttingGeometry, IPoint tcp, bool workpieceIsOnLeftSide, bool isFromLeftToRight, double radiusLeft, double radiusRight, double width, double radius, double angle = 0)
            : base(contactGeometry, cuttingGeometry, tcp, workpieceIsOnLeftSide, radius, angle)
        {
            IsFromLeftToRight = isFromLeftToRight;
            RadiusLeft = radiusLeft;
            RadiusRight = radiusRight;
            Width = width;
        }

        public bool IsFromLeftToRight { get; }

        public double RadiusLeft { get; set; }

        public double RadiusRight { get; set; }

        public double Width { get; set; }

        /// <summary>
        /// Reflecting across the Y axis turns left into right. RadiusLeft and RadiusRight therefore
        /// swap places in the new tool, and both curve lists pass through ReverseDirection.
        /// WorkpieceIsOnLeftSide is kept unchanged.
        /// </summary>
        public override IProfilingTool MirrorToolWithoutChangingSideOnYAxis()
        {
            var mirrorAxis = new SimpleAxis(new Vector(0, 1));
            
            return new FormDresserTool
                   (
                    ContactGeometry.Select(c => c.Mirror(mirrorAxis)).ReverseDirection().ToList(),
                    CuttingGeometry.Select(c => c.Mirror(mirrorAxis)).ReverseDirection().ToList(),
                    new Point(Tcp.X, Tcp.Y).Mirror(mirrorAxis),
                    WorkpieceIsOnLeftSide,
                    IsFromLeftToRight,
                    RadiusRight,
                    RadiusLeft,
                    Width,
                    Radius,
                    Angle
                   );
        }

        /// <summary>
        /// Reflecting across the X axis keeps left and right. Radii and curve direction therefore
        /// stay as they are, but the workpiece ends up on the other side of the profile, which is
        /// why the side flag is negated.
        /// </summary>
        public override IProfilingTool MirrorToolAtXAxis()
        {
            var mirrorAxis = new SimpleAxis(new Vector(1, 0));

            return new FormDresserTool
                   (
                    ContactGeometry.Select(c => c.Mirror(mirrorAxis)).ToList(),
                    CuttingGeometry.Select(c => c.Mirror(mirrorAxis)).ToList(),
                    new Point(Tcp.X, Tcp.Y).Mirror(mirrorAxis),
                    !WorkpieceIsOnLeftSide,
                    IsFromLeftToRight,
                    RadiusLeft,
                    RadiusRight,
                    Width,
                    Radius,
                    Angle
                   );
        }
    }

    public class SeparatedDoubleDresserProfilingDataFactory : ISeparatedDoubleDresserProfilingDataFactory
    {
        public SeparatedDoubleDresserProfilingData Create(IProfilingTool primaryTool, IProfilingTool secondaryTool, List<IContourCurve> profile)
        {
            // Two separate strategy instances are created even though they are configured alike,
            // so each tool's data holds its own strategy object.
            var p1Strategy = new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner());
            var p2Strategy = new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner());

            var trackPrimary = p1Strategy.CreateTcpTrack(primaryTool, profile);
            var trackSecondary = p2Strategy.CreateTcpTrack(secondaryTool, profile);

            return new SeparatedDoubleDresserProfilingData(p1Strategy, p2Strategy, primaryTool, secondaryTool, trackPrimary, trackSecondary);
        }
    }

    public class StartEndVerifier : IStartEndVerifier
    {
        /// <summary>
        /// Start is checked before end, so a profile with neither contact reports
        /// NoContactAtStartPoint. An empty profile makes First() throw InvalidOperationException.
        /// </summary>
        public ProfilingError Check(Func<ICurve, double, Geometry2D.Tools.Profiling.Contact.ContactInformation, IContactInformation> getContactSolution, List<IContourCurve> profile)
        {
            // The solver receives the first curve, its Start value and an empty contact seed. A
            // ContactInformationEmpty result means the tool has no contact there.
            if (getContactSolution(profile.First(), profile.First().Start,
                    new Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty()) is
                Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty)
            {
                return ProfilingError.NoContactAtStartPoint;
            }
            if (getContactSolution(profile.Last(), profile.Last().End,
                    new Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty()) is
                Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty)
            {
                return ProfilingError.NoContactAtEndPoint;
            }
            return ProfilingError.NoError;
        }
    }

    public class StartEndVerifierWithoutCheck : IStartEndVerifier
    {
        public ProfilingError Check(Func<ICurve, double, Geometry2D.Tools.Profiling.Contact.ContactInformation, IContactInformation> getContactSolution, List<IContourCurve> profile)
        {
            // Every profile passes, whatever the solver would report. The factory above uses this
            // verifier for both tools.
            return ProfilingError.NoError;
        }
    }
}
