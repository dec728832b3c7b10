/*
 * Turns curve lists, displayable graphs and shapes half a turn about the z axis when dressing goes
 * downwards, and mirrors input and roughing curves about an axis along x. With any other dressing
 * direction, the rotate methods hand back their argument unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using IInputCurves = Nortabex.Geometry.Common.IInputCurves;
using IRoughingCurves = Nortabex.Geometry.Common.IRoughingCurves;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Core.Tools
{
    public static class UpwardsDownwardsTools
    {
        #region public static methods
        /// <summary>
        /// Only Downwards turns the curves, and any other value returns the same list instance.
        /// Each rotated curve is cast back to T so the caller keeps its element type.
        /// </summary>
        public static List<T> RotateUpwardsDownwards<T>(this List<T> curves, DressingDirection dressingDirection) where T : ICurve
        {
            if (dressingDirection == DressingDirection.Downwards)
            {
                // A half turn about the z axis, as for graphs and shapes, turns the outline over for
                // downward dressing: a dresser's tip then points down, where its roughing TCP and
                // its workpiece side already are.
                const double rotationAngle = Math.PI; // 180°
                curves = curves.Select(x => (T)x.Rotate(new SimpleAxis(new Vector(0, 0, 1)), rotationAngle)).ToList();
            }
            return curves;
        }

        public static List<IDisplayableGraph> RotateUpwardsDownwards(this List<IDisplayableGraph> curves, DressingDirection dressingDirection)
        {
            if (dressingDirection == DressingDirection.Downwards)
            {
                const double rotationAngle = Math.PI; // 180°
                // This is the same half turn as the generic overload, with no cast because the
                // selected items are already IDisplayableGraph.
                curves = curves.Select(x => x.Rotate(new SimpleAxis(new Vector(0, 0, 1)), rotationAngle)).ToList();
            }
            return curves;
        }

        public static IShape RotateUpwardsDownwards(this IShape curves, DressingDirection dressingDirection)
        {
            if (dressingDirection == DressingDirection.Downwards)
            {
                const double rotationAngle = Math.PI; // 180°
                // Unlike the list overloads, the shape turns about a default-constructed Axis
                // rather than an explicit z direction.
                curves = curves.Rotate(new Axis(), rotationAngle);
            }
            return curves;

        }

        public static IInputCurves MirrorInputCurves(IInputCurves inputCurves)
        {
            var xAxis = new SimpleAxis(new Vector(1, 0, 0));

            // Each curve is mirrored about the x direction and cast to IContourCurve before being
            // wrapped in a fresh InputCurves. Unlike its neighbours, this is not an extension
            // method.
            return new InputCurves(inputCurves.Curves.Select(x => (IContourCurve)x.Mirror(xAxis)).ToList());
        }

        public static IRoughingCurves MirrorRoughingCurves(this IRoughingCurves roughingCurves)
        {
            var xAxis = new SimpleAxis(new Vector(1, 0, 0));

            // All four profiles are mirrored separately, so raw and processed profiles stay
            // consistent after the flip.
            var inputCurves = roughingCurves.RawInitialProfile.Select(x => (IContourCurve)x.Mirror(xAxis)).ToList();
            var targetProfiles = roughingCurves.RawTargetProfile.Select(x => (IContourCurve)x.Mirror(xAxis));
            var initialProfiles = roughingCurves.InitialProfile.Select(x => (IContourCurve)x.Mirror(xAxis));
            var targetProfile = roughingCurves.TargetProfile.Select(x => (IContourCurve)x.Mirror(xAxis));

            // The raw profiles go to the constructor, while the processed ones are set through the
            // initializer. IsStandardInitialProfile is copied as is.
            return new RoughingCurves(inputCurves, targetProfiles.ToList()) { TargetProfile = targetProfile.ToList(), InitialProfile = initialProfiles.ToList(), IsStandardInitialProfile = roughingCurves.IsStandardInitialProfile };

        }
        #endregion
    }
}
