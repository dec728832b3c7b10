/*
 * Abstract base for the single-dresser helpers. It holds the program settings and the ISO builder,
 * and turns rapid moves over a curve list into NC text appended to a StringBuilder. Each
 * list-based Add_G00_* method asks IsoBuilderHelper for a special program point at the current
 * index. If there is one, it hands the point to the control-specific abstract overload; otherwise
 * it writes a plain G00 to the curve's end point. Subclasses supply the safety moves, tool
 * selection and the point-based overloads.
 */
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using System.Collections.Generic;
using System.Text;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public abstract class DresserHelper<T> : IDresserHelper<T> where T : IIsoBuilderXZ<T>
    {
        public abstract void GoToSafetyPosition(StringBuilder ncCode);

        public abstract void Add_G00_ZX(ISpecialProgramPoint point, StringBuilder ncCode);

        public abstract void Add_G00_X(ISpecialProgramPoint point, StringBuilder ncCode);

        public abstract void Add_G00_Z(ISpecialProgramPoint point, StringBuilder ncCode);

        public abstract void G0ToSafetyDiameter(StringBuilder ncCode);

        public abstract void G0ToSafetyEdgePosition(INumericalControlCurve currentCurve, StringBuilder ncCode);

        public abstract void SetTool(StringBuilder ncCode, bool currentToolIsMaster = true);

        /// <summary>
        /// Both values are stored once and shared by every method, including the builder's state
        /// between calls.
        /// </summary>
        protected DresserHelper(ProgramSettingsProfileWheelBase programSettings, IIsoBuilderXZ<T> isoBuilder)
        {
            ProgramSettings = programSettings;
            IsoBuilder = isoBuilder;
        }

        public ProgramSettingsProfileWheelBase ProgramSettings { get; }

        public IIsoBuilderXZ<T> IsoBuilder { get; }

        /// <summary>
        /// Only calls F on the shared builder and appends nothing to any StringBuilder.
        /// </summary>
        public virtual void SetFeed(INumericalControlCurve currentCurve)
        {
            IsoBuilder.F(currentCurve.Feed);
        }

        public void Add_G00_ZX(List<INumericalControlCurve> curves, int currentIndex, StringBuilder ncCode)
        {
            // currentIndex must be a valid index into curves, because the fallback branch indexes
            // the list directly.
            var specialProgramPoint = IsoBuilderHelper.GetSpecialProgramPoint(curves, currentIndex);

            if (specialProgramPoint != null)
            {
                Add_G00_ZX(specialProgramPoint, ncCode);
            }
            else
            {
                // Without a special point, the move is one numbered line to the curve's end point.
                ncCode.Append(IsoBuilder.LineNumber().G00_ZX(curves[currentIndex].EndPoint).LineFeed());
            }
        }

        public void Add_G00_X(List<INumericalControlCurve> curves, int currentIndex, StringBuilder ncCode)
        {
            var specialProgramPoint = IsoBuilderHelper.GetSpecialProgramPoint(curves, currentIndex);

            if (specialProgramPoint != null)
            {
                Add_G00_X(specialProgramPoint, ncCode);
            }
            else
            {
                // The curve's Y coordinate feeds the machine X word.
                ncCode.Append(IsoBuilder.LineNumber().G00().X(curves[currentIndex].EndPoint.Y).LineFeed());
            }
        }

        public void Add_G00_Z(List<INumericalControlCurve> curves, int currentIndex, StringBuilder ncCode)
        {
            var specialProgramPoint = IsoBuilderHelper.GetSpecialProgramPoint(curves, currentIndex);

            if (specialProgramPoint != null)
            {
                Add_G00_Z(specialProgramPoint, ncCode);
            }
            else
            {
                // The curve's X coordinate feeds the machine Z word, mirroring the X case above.
                ncCode.Append(IsoBuilder.LineNumber().G00().Z(curves[currentIndex].EndPoint.X).LineFeed());
            }
        }

        /// <summary>
        /// The master is tool 1 on a left wheel edge and 2 otherwise. The slave index below is the
        /// other number, so the two always differ.
        /// </summary>
        public virtual int GetMasterToolIndex() => ProgramSettings.IsLeftWheelEdge ? 1 : 2;

        public virtual int GetSlaveToolIndex() => ProgramSettings.IsLeftWheelEdge ? 2 : 1;
    }
}
