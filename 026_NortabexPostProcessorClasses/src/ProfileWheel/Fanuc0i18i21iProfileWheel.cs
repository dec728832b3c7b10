/*
 * Fanuc profile-wheel generator whose program head gets two extra blocks after the inherited
 * header, G90 and tool selection: a G268 block, then a line assigning #104 from either #118 or
 * #119. The choice compares ProgramSettings.IsLeftWheelEdge with whether the given curve type
 * lacks LeftEdgeWheelFlag, and the head always passes Generetrix.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.Annotations;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    [ExcludedFromCodeAnalysis]
    public class Fanuc0i18i21iProfileWheel : FanucProfileWheel
    {
        public Fanuc0i18i21iProfileWheel(List<INumericalControlCurve> curves,
                                         ProgramSettingsProfileWheel programSettings,
                                         IsoBuilderFanucProfileWheel isoBuilder,
                                         IDresserHelper<IIsoBuilderFanucXZ> dresserHelper)
            : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }

        protected override void AddProgramHead(StringBuilder ncCode)
        {
            base.AddProgramHead(ncCode);
            // Runs after the base head, so G268 and the #104 assignment follow the G90 and tool
            // blocks.
            AddG268(NcCurveType.Generetrix, ncCode);
        }

        public void AddG268(NcCurveType currentCurveType, StringBuilder ncCode)
        {
            ncCode.Append(IsoBuilder.LineNumber().G268(0).LineFeed());

            // True when the flag is absent. If IsLeftWheelEdge equals this value, #104 takes #118;
            // otherwise it takes #119.
            bool isWheelLeftEdge = !currentCurveType.HasFlag(NcCurveType.LeftEdgeWheelFlag);
            if (this.ProgramSettings.IsLeftWheelEdge == isWheelLeftEdge)
            {
                ncCode.Append(IsoBuilder.LineNumber().AddString("#104=#118").LineFeed());
            }
            else
            {
                ncCode.Append(IsoBuilder.LineNumber().AddString("#104=#119").LineFeed());
            }
        }
    }
}
