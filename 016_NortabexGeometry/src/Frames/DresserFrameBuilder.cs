using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Frames {
    /// <summary>
    /// Provides the base functionality to build frame-shape for the <see cref="DressingTool"/> of dresser.
    /// </summary>
    public abstract class DresserFrameBuilder : FrameBuilder {
        /// <summary>
        /// Initializes a new instance of the <see cref="DresserFrameBuilder"/> class.
        /// </summary>
        /// <param name="translation">The translation of the frame, i.e. the origin of its coordinate system.</param>
        /// <param name="dressingDirection">The dressing direction.</param>
        protected DresserFrameBuilder(IVector translation, DressingDirection dressingDirection) : base(translation, dressingDirection) { }
        /// <summary>
        /// Gets the roughly simplified 3D shape of the frame as defined in <see cref="FrameBuilder.Get2DFace(double)"/>.
        /// </summary>
        /// <returns>The 3D shape.</returns>
        public override IShape Get3DShape() {
            // The 3D shape is approximated by the 2D face at offset 0, so it has no depth, and any
            // override of Get2DFace in a derived builder also changes this result.
            return Get2DFace(0);
        }
    }
}
