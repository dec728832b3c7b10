/*
 * Lets a double-dresser program reuse a single-dresser helper. Every public member except the
 * abstract G0ToSafetyEdgePosition forwards to the wrapped IDresserHelper, so the ISO builder and
 * the settings are the ones that helper holds. Derived classes supply the controller-specific
 * safety-edge move and may replace SetTool. The protected IsSlaveToolActive and ActiveTool choose
 * master or slave from a curve's NcType flags.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public abstract partial class DoubleDresserHelper<T> : IDoubleDresserHelper<T> where T : IIsoBuilderXZ<T>
    {
        /// <summary>
        /// All forwarded members read this one helper, so the instance passed here decides which
        /// builder and settings this class works with.
        /// </summary>
        public DoubleDresserHelper(IDresserHelper<T> dresserHelper)
        {
            DresserHelper = dresserHelper;
        }

        /// <summary>
        /// Read through the wrapped helper on each access instead of being stored, so both helpers
        /// write blocks through the same builder instance.
        /// </summary>
        public IIsoBuilderXZ<T> IsoBuilder => DresserHelper.IsoBuilder;

        public ProgramSettingsProfileWheelBase ProgramSettings => DresserHelper.ProgramSettings;

        protected IDresserHelper<T> DresserHelper { get; }

        /// <summary>
        /// Left abstract because the block depends on the controller; the Fanuc 0i/18i/21i version
        /// chooses it from the curve's tool.
        /// </summary>
        public abstract void
            G0ToSafetyEdgePosition(Geometry.Common.INumericalControlCurve currentCurve, StringBuilder ncCode);

        public void SetFeed(Geometry.Common.INumericalControlCurve currentCurve)
        {
            DresserHelper.SetFeed(currentCurve);
        }

        public void Add_G00_ZX(Geometry.Common.ISpecialProgramPoint point, StringBuilder ncCode)
        {
            DresserHelper.Add_G00_ZX(point, ncCode);
        }

        public void Add_G00_X(Geometry.Common.ISpecialProgramPoint point, StringBuilder ncCode)
        {
            DresserHelper.Add_G00_X(point, ncCode);
        }

        public void Add_G00_Z(Geometry.Common.ISpecialProgramPoint point, StringBuilder ncCode)
        {
            DresserHelper.Add_G00_Z(point, ncCode);
        }

        /// <summary>
        /// The index-based overloads pass the list and position on unchanged; the wrapped helper
        /// decides which curve supplies the target point.
        /// </summary>
        public void Add_G00_ZX(
            List<Geometry.Common.INumericalControlCurve> curves, int currentIndex,
            StringBuilder ncCode)
        {
            DresserHelper.Add_G00_ZX(curves, currentIndex, ncCode);
        }

        public void Add_G00_X(
            List<Geometry.Common.INumericalControlCurve> curves, int currentIndex,
            StringBuilder ncCode)
        {
            DresserHelper.Add_G00_X(curves, currentIndex, ncCode);
        }

        public void Add_G00_Z(
            List<Geometry.Common.INumericalControlCurve> curves, int currentIndex,
            StringBuilder ncCode)
        {
            DresserHelper.Add_G00_Z(curves, currentIndex, ncCode);
        }

        public int GetMasterToolIndex()
        {
            return DresserHelper.GetMasterToolIndex();
        }

        public int GetSlaveToolIndex()
        {
            return DresserHelper.GetSlaveToolIndex();
        }

        /// <summary>
        /// Virtual so that a controller can replace the tool call; the Fanuc 0i/18i/21i subclass
        /// does not forward at all.
        /// </summary>
        public virtual void SetTool(StringBuilder ncCode, bool currentToolIsMaster = true)
        {
            DresserHelper.SetTool(ncCode, currentToolIsMaster);
        }

        public void G0ToSafetyDiameter(StringBuilder ncCode)
        {
            DresserHelper.G0ToSafetyDiameter(ncCode);
        }

        public void GoToSafetyPosition(StringBuilder ncCode)
        {
            DresserHelper.GoToSafetyPosition(ncCode);
        }

        /// <summary>
        ///     Prüfung, ob die aktuelle Curve zum slaveTool gehört.
        /// </summary>
        /// <param name="currentCurve">Die aktuelle Kurve.</param>
        /// <returns>True, falls diese Kurve für das Slave Tool ist.</returns>
        protected bool IsSlaveToolActive(Geometry.Common.INumericalControlCurve currentCurve)
        {
            // HasFlag tests a single bit, so a curve that carries SlaveTool together with other
            // flags such as Profile still counts as slave.
            return currentCurve.NcType.HasFlag(Geometry.Common.NcCurveType.SlaveTool);
        }

        /// <summary>
        ///     Bestimmt den Index des aktiven Tools an Hand der aktuellen Curve.
        /// </summary>
        /// <param name="currentCurve">Die aktuelle Kurve.</param>
        /// <returns>Der Index des aktiven Tools (masterToolIndex=1, slaveToolIndex=2)</returns>
        protected int ActiveTool(Geometry.Common.INumericalControlCurve currentCurve)
        {
            // A SlaveTool curve yields whatever GetSlaveToolIndex returns (2 according to the
            // summary), and any other curve yields the master index; the number comes from the
            // wrapped helper, not from the flag.
            return IsSlaveToolActive(currentCurve) ? GetSlaveToolIndex() : GetMasterToolIndex();
        }
    }
}
