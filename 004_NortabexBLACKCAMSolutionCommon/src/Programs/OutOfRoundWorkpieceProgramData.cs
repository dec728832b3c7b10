/*
 * Program data for an out-of-round workpiece. Besides the base NC code and curve data it keeps the
 * machining setup (IsExternal, IsBehindCenter, rotation direction, feed type, rotations per
 * minute, wheel diameter) and the 2D, 3D, sketch and NC graphs. Every value is set once in the
 * constructor and is read-only afterwards, apart from the perspective inherited from ProgramData.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class OutOfRoundWorkpieceProgramData : ProgramData
    {


        /// <summary>
        /// The base always receives TypeOfContour.CuttingPath, while the profile program data types
        /// pass NCControlledPath. The three leading bool parameters are positional and share one
        /// type, so swapping isExternal, isBehindCenter and isRotationDirectionCcw still compiles;
        /// no argument is checked.
        /// </summary>
        public OutOfRoundWorkpieceProgramData(bool isExternal,bool isBehindCenter,bool isRotationDirectionCcw,ConstFeed feedType,double rotationsPerMinute,double wheelDiameter,string programName,
            string ncCode, string ncCodeComment, IDisplayableGraph wheel2D, IDisplayableGraph wheel3D,
            IDisplayableGraph workpiece2D, IDisplayableGraph workpiece3D, IDisplayableGraph workpieceSketch, INcGraph ncGraph,
                       ProgramCurveData programCurveData, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(TypeOfContour.CuttingPath, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
        {
            this.IsExternal = isExternal;
            this.IsBehindCenter = isBehindCenter;
            this.Wheel2D = wheel2D;
            this.Wheel3D = wheel3D;
            this.Workpiece2D = workpiece2D;
            this.Workpiece3D = workpiece3D;
            this.WorkpieceSketch = workpieceSketch;
            this.NcGraph = ncGraph;
            this.WheelDiameter = wheelDiameter;
            this.IsRotationDirectionCcw = isRotationDirectionCcw;
            this.FeedType = feedType;
            this.RotationsPerMinute = rotationsPerMinute;
        }

        public bool IsExternal { get; }
        public bool IsBehindCenter { get; }
        public bool IsRotationDirectionCcw { get; }

        public double WheelDiameter { get; }
        public double RotationsPerMinute { get; }

        public IDisplayableGraph Wheel2D { get; }
        public IDisplayableGraph Wheel3D { get; }
        public IDisplayableGraph Workpiece2D { get; }
        public IDisplayableGraph Workpiece3D { get; }
        public IDisplayableGraph WorkpieceSketch { get; }
        public INcGraph NcGraph { get; }

        public ConstFeed FeedType { get; }
    }
}
