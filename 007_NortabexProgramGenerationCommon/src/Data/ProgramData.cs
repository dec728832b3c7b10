using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common.Data {
    /// <summary>
    /// A grinding program
    /// </summary>
    public class ProgramData : IProgramData
    {
        /// <summary>
        /// Creates a new instance of <see cref="ProgramData"/>
        /// </summary>
        /// <param name="ncCode">NC Code from Grind GM2</param>
        /// <param name="ncCodeComment">Comment/additional information of the nc code e.g.: time of the nc code</param>
        /// <param name="spatialDiagramPerspective">Current spatial diagram perspective</param>
        public ProgramData(
            string ncCode, 
            string ncCodeComment, 
            SpatialDiagramPerspective spatialDiagramPerspective)
        {
            NcCode = ncCode;
            NcCodeComment = ncCodeComment;
            SpatialDiagramPerspective = spatialDiagramPerspective;
        }

        /// <summary>
        /// Creates a new instance of <see cref="ProgramData"/>
        /// </summary>
        /// <param name="type">Type of the program e.g.: profile, roughing etc.</param>
        /// <param name="programName">Name of the program</param>
        /// <param name="ncCode">NC Code from Grind GM2</param>
        /// <param name="ncCodeComment">Comment/additional information of the nc code e.g.: time of the nc code</param>
        /// <param name="programCurveData">Geometric data of the grinding program. e.g.: Profile, TcpTrack, NcTrack</param>
        /// <param name="spatialDiagramPerspective">Current spatial diagram perspective</param>
        protected ProgramData(
            TypeOfContour type,
            string programName,
            string ncCode,
            string ncCodeComment,
            IProgramCurveData programCurveData,
            SpatialDiagramPerspective spatialDiagramPerspective)
        {
            // Each value is stored as passed, with no null or empty checks; Type, ProgramName and
            // ProgramCurveData cannot change after this.
            ProgramName = programName;
            NcCode = ncCode;
            NcCodeComment = ncCodeComment;
            ProgramCurveData = programCurveData;
            Type = type;
            SpatialDiagramPerspective = spatialDiagramPerspective;
        }

        /// <summary>
        /// NC Code
        /// </summary>
        public string NcCode { get; set; }

        /// <summary>
        /// NC code comment including a time stamp
        /// </summary>
        public string NcCodeComment { get; set; }

        /// <summary>
        /// Type (profile, roughing) of the contour data
        /// </summary>
        public TypeOfContour Type { get; }

        /// <summary>
        /// List of Geometrical data e.g.: Profile, TcpTrack, NcTrack
        /// </summary>
        public IProgramCurveData ProgramCurveData { get; }

        /// <summary>
        /// Name of the program
        /// </summary>
        public string ProgramName { get; }

        /// <summary>
        /// Current spatial diagram perspective
        /// </summary>
        public SpatialDiagramPerspective SpatialDiagramPerspective { get; set; }
    }
}
