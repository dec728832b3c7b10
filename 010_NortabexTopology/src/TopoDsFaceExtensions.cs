using Geom;
using GeomLProp;
using Nortabex.Annotations;
using TopoDS;
using BRep;
using BRepTools;
using gp;

namespace Nortabex.Topology
{
    public static class TopoDsFaceExtensions
    {
        #region Methods

        /// <summary>
        /// Determines the normal direction along a face as well as
        /// the rootpoint at which the normal is found.
        /// </summary>
        /// <param name="face">The face.</param>
        /// <param name="rootPoint">Returns the rootpoint along which the normal was found.</param>
        /// <returns>Returns the normal direction.</returns>
        [ExcludedFromCodeAnalysis]
        public static gp_Dir GetNormal(this TopoDS_Face face, out gp_Pnt rootPoint)
        {
            var p1 = 0.0;
            var p2 = 0.0;
            var p3 = 0.0;
            var p4 = 0.0;

            BRepTools.BRepTools.UVBounds(face, ref p1, ref p2, ref p3, ref p4);
            
            var surface = BRep_Tool.Surface(face);
            // The normal is sampled at the centre of the parameter range, where the root point is taken.
            var surfaceProps = new GeomLProp_SLProps(surface, (p1 + p2) / 2, (p3 + p4) / 2, 1, 0.01);
            var normalDir = surfaceProps.Normal();
            // The surface normal ignores the face's orientation, so it is flipped for reversed
            // faces to point out of the face.
            if (face.Orientation() == TopAbs.TopAbs_Orientation.TopAbs_REVERSED) normalDir.Reverse();

            // The root point is taken at the middle of the UV range, e.g. u in [0,10] and v in
            // [2,4] give (5,3), the same point where the normal was taken.
            rootPoint = surfaceProps.Value();

            return normalDir;
        }

        #endregion
    }
}
