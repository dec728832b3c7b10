/*
 * Builds frame curves, 2D faces and 3D shapes. zCoordinate defaults to 0 and number defaults to
 * -1.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IFrameBuilder
    {
        IVector Translation { get; set; }

        List<ICurve> GetClosedFrameCurves(double zCoordinate = 0, int number = -1);

        IShape Get3DShape();

        IShape Get2DFace(double zCoordinate = 0);
    }
}
