/*
 * Holds generated NC code text, its comment and the spatial diagram perspective, plus an optional
 * program name, contour type and curve data that derived program kinds supply through the
 * protected constructor. Every value is fixed at construction except the perspective, which can be
 * reassigned later.
 */
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;
using System;

namespace Nortabex.ProgramGeneration.Data
{
    public class ProgramData : IProgramData
    {
        /// <summary>
        /// Sets only the code, comment and perspective, so ProgramName and ProgramCurveData stay
        /// null and Type keeps the enum's default value.
        /// </summary>
        public ProgramData(string ncCode, string ncCodeComment, SpatialDiagramPerspective spatialDiagramPerspective)
        {
            NcCode = ncCode;
            NcCodeComment = ncCodeComment;
            SpatialDiagramPerspective = spatialDiagramPerspective;
        }

        protected ProgramData(TypeOfContour type,string programName, string ncCode, string ncCodeComment, IProgramCurveData programCurveData, SpatialDiagramPerspective spatialDiagramPerspective)
        {
            ProgramName = programName;
            NcCode = ncCode;
            NcCodeComment = ncCodeComment;
            ProgramCurveData = programCurveData;
            Type = type;
            SpatialDiagramPerspective = spatialDiagramPerspective;
        }

        public string NcCode { get; }
        public string NcCodeComment { get; }
        public TypeOfContour Type { get; }
        public string ProgramName { get; }
        public IProgramCurveData ProgramCurveData { get; }
        public SpatialDiagramPerspective SpatialDiagramPerspective { get; set; }
    }
}
