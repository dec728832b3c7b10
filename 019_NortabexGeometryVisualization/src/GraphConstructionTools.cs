/*
 * Creates the origin marker displayable. It combines a face made of two opposite quarter-discs of
 * radius 5 with an arc of radius 5 about the origin into one compound shape.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Visualization.Common;
using TopoDS;

namespace Nortabex.Geometry.Visualization
{
    public static class GraphConstructionTools
    {
        public static IDisplayable CreateOrigin()
        {
            var p = new Core.Classes.Point(0, 0, 0);
            // The face and the arc go into one compound, so a single displayable shows both.
            var shape =
                CreateOriginFace(p, 5).Shape.ToCompoundAdd(new Arc(p, 5));
            return new DisplayableShape(DisplayPriority.High, shape, false, true, SelectionMode.None, false, false, true, 0d);
        }

        /// <summary>
        /// The curves describe two quarter-discs that touch at the origin. The first runs from
        /// (r,0) to the origin to (0,r) and closes with the arc from 0 to π/2. The second is the
        /// mirror image in the third quadrant, closed with the arc from π to 3π/2.
        /// </summary>
        private static Face CreateOriginFace(IPoint origin, int radius) =>
            new Face(new List<ICurve>()
            {
                new Line(origin.Translate(new Vector(radius, 0, 0)), origin),
                new Line(origin, origin.Translate(new Vector(0, radius, 0))),
                new Arc(origin, radius, 0, System.Math.PI / 2),
                new Line(origin.Translate(new Vector(-radius, 0, 0)), origin),
                new Line(origin, origin.Translate(new Vector(0, -radius, 0))),
                new Arc(origin, radius, System.Math.PI, 3 * System.Math.PI / 2)
            });
    }
}
