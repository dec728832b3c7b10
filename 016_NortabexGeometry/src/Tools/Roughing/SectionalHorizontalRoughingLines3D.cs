/*
 * A list of 3D curves tied to a divided roughing border given at construction; Mirror returns a
 * new instance with the curves and the border both mirrored about the same axis.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools;
using CurveExtensions = Nortabex.Geometry.Core.Extensions.CurveExtensions;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class SectionalHorizontalRoughingLines3D : List<ICurve>
    {
        public SectionalHorizontalRoughingLines3D(IDividedRoughingBorder dividedRoughingBorder)
            : this(dividedRoughingBorder, new List<ICurve>())
        {
        }

        public SectionalHorizontalRoughingLines3D(IDividedRoughingBorder dividedRoughingBorder, List<ICurve> curves)
        {
            this.DividedRoughingBorder = dividedRoughingBorder;
            // The border is stored first and the given curves are appended; the one-argument
            // constructor passes an empty list.
            this.AddRange(curves);
        }

        public IDividedRoughingBorder DividedRoughingBorder { get; }

        public SectionalHorizontalRoughingLines3D Mirror(ISimpleAxis mirrorAxis)
        {
            var mirroredCurves = this.ToList().Mirror(mirrorAxis).ToList();
            // The border is mirrored with the same axis, so the curves and the border stay
            // matched.
            var sectionalRoughingLines = new SectionalHorizontalRoughingLines3D(this.DividedRoughingBorder.Mirror(mirrorAxis));
            sectionalRoughingLines.AddRange(mirroredCurves);

            return sectionalRoughingLines;
        }
    }
}
