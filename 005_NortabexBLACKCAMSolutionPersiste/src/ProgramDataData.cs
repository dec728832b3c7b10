/*
 * Abstract record of one program: its name, NC code and code comment, a track list, an NC track
 * list and a spatial diagram perspective. The protected constructor sets each of them once, and
 * subclasses such as EmptyProgramDataData supply the values.
 */
using System.Collections.Generic;

using Nortabex.BLACKCAMSolution.Common.Nodes;

using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    public abstract class ProgramDataData
    {
        public string ProgramName { get; }
        public string NcCode { get; }
        public string NcCodeComment { get; }
        public IReadOnlyList<TrackCurveData> Track { get; }
        public IReadOnlyList<NumericalControlCurveData> NcTrack { get; }
        public SpatialDiagramPerspectiveData SpatialDiagramPerspectiveData { get; }

        protected ProgramDataData(string programName, string ncCode, string ncCodeComment, IReadOnlyList<TrackCurveData> track, IReadOnlyList<NumericalControlCurveData> ncTrack, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData)
        {
            ProgramName = programName;
            NcCode = ncCode;
            NcCodeComment = ncCodeComment;
            NcTrack = ncTrack;
            // A null perspective argument is replaced by a fixed default, so
            // SpatialDiagramPerspectiveData is never null after construction; every other argument
            // is stored as passed, even when null.
            SpatialDiagramPerspectiveData = spatialDiagramPerspectiveData ?? new SpatialDiagramPerspectiveData(true, 1.0, 1.8, "-0.69;0.25;0.68", "0;0;0");
            Track = track;
        }
    }
}
