using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Shapes;

namespace Nortabex.Geometry.Frames
{
    /// <summary>
    /// The building and context class of the strategy pattern for building frames
    /// </summary>
    public abstract class FrameBuilder : IFrameBuilder
    {
        protected FrameBuilder(IVector translation, DressingDirection dressingDirection)
        {
            // Derived builders build their curves relative to this translation and direction.
            this.Translation = translation;
            this.DressingDirection = dressingDirection;
        }

        public IVector Translation { get; set; }

        protected DressingDirection DressingDirection { get; }

        /// <summary>
        /// Returns the frame in a closed manner, so that a face can be build
        /// </summary>
        /// <param name="zCoordinate">the z coordinate of all the curves</param>
        /// <returns>A face of the frame</returns>
        public virtual IShape Get2DFace(double zCoordinate = 0)
        {
            // A null or empty list yields no face.
            var list = GetClosedFrameCurves(zCoordinate);

            if (list != null && list.Count > 0)
            {
                // Any exception from Face construction becomes a null result, so callers must
                // handle null rather than an exception.
                try
                {
                    return new Face(list);
                }
                catch
                {
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the curves of the frame, closed by a line that connects the two end points
        /// </summary>
        /// <param name="zCoordinate">z coordinate</param>
        /// <param name="number">number of the frame curves</param>
        /// <returns>frame curves</returns>
        public abstract List<ICurve> GetClosedFrameCurves(double zCoordinate = 0, int number = -1);

        /// <summary>
        /// Returns the frame curves as a 3D shape
        /// </summary>
        /// <returns>3D shape of the frame</returns>
        public abstract IShape Get3DShape();
    }
}
