/*
 * Base record for a generated program: NC code and its comment, contour type, name, curve data and
 * a spatial diagram perspective. The perspective is the only property that can change after
 * construction.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class ProgramData
    {
        /// <summary>
        /// Sets only the NC code, the comment and the perspective; ProgramName and ProgramCurveData
        /// stay null, and Type keeps the default value of TypeOfContour.
        /// </summary>
        public ProgramData(string ncCode, string ncCodeComment, SpatialDiagramPerspective spatialDiagramPerspective)
        {
            NcCode = ncCode;
            NcCodeComment = ncCodeComment;
            SpatialDiagramPerspective = spatialDiagramPerspective;
        }

        /// <summary>
        /// Protected constructor that every derived type shown chains to, and the only one that
        /// sets every property.
        /// </summary>
        protected ProgramData(TypeOfContour type, string programName,
                              string ncCode, string ncCodeComment, ProgramCurveData programCurveData,
                              SpatialDiagramPerspective spatialDiagramPerspective)
        {
            this.ProgramName = programName;
            this.NcCode = ncCode;
            this.NcCodeComment = ncCodeComment;
            this.ProgramCurveData = programCurveData;
            this.Type = type;
            this.SpatialDiagramPerspective = spatialDiagramPerspective;
        }

        public string NcCode { get; }
        public string NcCodeComment { get; }

        public TypeOfContour Type { get; }

        public string ProgramName { get; }
        public ProgramCurveData ProgramCurveData { get; }
        public SpatialDiagramPerspective SpatialDiagramPerspective { get; set; }
    }
}
