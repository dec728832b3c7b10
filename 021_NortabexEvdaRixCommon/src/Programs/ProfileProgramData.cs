using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Represents the data for a profile program.
    /// </summary>
    /// <seealso cref="Nortabex.EvdaRix.Common.Programs.ProgramData" />
    public class ProfileProgramData : ProgramData
    {
        /// <summary>
        /// Protected, so only derived program types can build it. The cutting-geometry list and
        /// contour graphs are stored by reference, so later changes by the caller show through.
        /// Neither is checked for null.
        /// </summary>
        protected ProfileProgramData(TypeOfContour type, string programName, string ncCode, string ncCodeComment, IProgramCurveData programCurveData, List<ICurve> cuttingGeometry, IPoint toolTcp, IReadOnlyList<IContourGraph> contourGraphs, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(type, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
        {
            CuttingGeometry = cuttingGeometry;
            ToolTcp = toolTcp;
            ContourGraphs = contourGraphs;
        }

        /// <summary>
        /// Gets the position of the TCP. The TCP depends on the tool.
        /// </summary>
        /// <value>
        /// The tool TCP.
        /// </value>
        public IPoint ToolTcp { get; }

        /// <summary>
        /// Gets the geometry to be machined.
        /// </summary>
        /// <value>
        /// The cutting geometry.
        /// </value>
        public List<ICurve> CuttingGeometry { get; }

        /// <summary>
        /// Gets the contour graphs displayed in the animation view.
        /// </summary>
        /// <value>
        /// The the contour graphs displayed in the animation view.
        /// </value>
        public IReadOnlyList<IContourGraph> ContourGraphs { get; }
    }
}
