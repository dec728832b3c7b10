/*
 * Shared Fanuc layer over the base helper. It writes rapid moves to special program points through
 * the Fanuc builder's point-aware G00 methods, one numbered line each. It leaves the safety moves
 * to each Fanuc model.
 */
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using System.Text;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public abstract class DresserHelperFanuc : DresserHelper<IIsoBuilderFanucXZ>
    {

        /// <summary>
        /// These are redeclared abstract so each concrete Fanuc model must supply its own safety
        /// position, diameter and edge moves.
        /// </summary>
        public abstract override void GoToSafetyPosition(StringBuilder ncCode);

        public abstract override void G0ToSafetyDiameter(StringBuilder ncCode);

        public abstract override void G0ToSafetyEdgePosition(INumericalControlCurve currentCurve, StringBuilder ncCode);

        /// <summary>
        /// The settings and builder go unchanged to the base class, which stores them for every
        /// method.
        /// </summary>
        public DresserHelperFanuc(ProgramSettingsProfileWheelBase programSettings, IIsoBuilderXZ<IIsoBuilderFanucXZ> isoBuilder) : base(programSettings, isoBuilder) { }

        public override void Add_G00_ZX(ISpecialProgramPoint point, StringBuilder ncCode)
        {
            // If the builder is not a Fanuc builder, the method writes nothing and no error is
            // raised. The same holds for the X and Z overloads below.
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                ncCode.Append(fanucIsoBuilder.LineNumber().G00_ZX(point).LineFeed());
            }
        }

        public override void Add_G00_X(ISpecialProgramPoint point, StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder)
            {
                ncCode.Append(fanucIsoBuilder.LineNumber().G00_X(point).LineFeed());
            }
        }

        public override void Add_G00_Z(ISpecialProgramPoint point, StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderFanucXZ fanucIsoBuilder )
            {
                ncCode.Append(fanucIsoBuilder.LineNumber().G00_Z(point).LineFeed());
            }
        }
    }
}
