using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Represents the content of a program.
    /// </summary>
    public class ProgramData
    {
        /// <summary>
        /// This short form leaves Type at its default, the program name, curve data and perspective
        /// null. Code that reads those members must handle that case.
        /// </summary>
        public ProgramData(string ncCode, string ncCodeComment)
        {
            NcCode = ncCode;
            NcCodeComment = ncCodeComment;
        }

        /// <summary>
        /// Used by the derived program types. The values are stored unchanged, with no null checks.
        /// </summary>
        protected ProgramData(TypeOfContour type, string programName, string ncCode, string ncCodeComment, IProgramCurveData programCurveData, SpatialDiagramPerspective spatialDiagramPerspective)
        {
            ProgramName = programName;
            NcCode = ncCode;
            NcCodeComment = ncCodeComment;
            ProgramCurveData = programCurveData;
            Type = type;
            SpatialDiagramPerspective = spatialDiagramPerspective;
        }

        /// <summary>
        /// Gets the program code.
        /// </summary>
        /// <value>
        /// The code of the program.
        /// </value>
        public string NcCode { get; }

        /// <summary>
        /// Gets the comments regarding the program code.
        /// </summary>
        /// <value>
        /// The comments regarding the program.
        /// </value>
        public string NcCodeComment { get; }

        /// <summary>
        /// Gets the type of program.
        /// </summary>
        /// <value>
        /// The type of program.
        /// </value>
        public TypeOfContour Type { get; }

        /// <summary>
        /// Sets or gets the program name.
        /// </summary>
        /// <value>
        /// The program name.
        /// </value>
        public string ProgramName { get; }


        /// <summary>
        /// The curves of the profile, TCP track and NC track. This may be null when the public
        /// constructor is used.
        /// </summary>
        public IProgramCurveData ProgramCurveData { get; }

        /// <summary>
        /// The only settable member, so the view perspective can be updated after the program was
        /// created.
        /// </summary>
        public SpatialDiagramPerspective SpatialDiagramPerspective { get; set; }
    }
}
