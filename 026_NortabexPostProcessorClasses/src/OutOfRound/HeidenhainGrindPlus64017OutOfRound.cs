/*
 * Replaces the inherited post-header: the M120 line is omitted, and M97 is written before M109.
 * Header, contour and footer generation come unchanged from HeidenhainGrindPlusIT1000OutOfRound.
 */
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using System.Collections.Generic;

namespace Nortabex.PostProcessor.Classes.OutOfRound
{
    public class HeidenhainGrindPlus64017OutOfRound : HeidenhainGrindPlus6401OutOfRound
    {
        public HeidenhainGrindPlus64017OutOfRound(List<INumericalControlCurve> curves,
            ProgramSettingsOutOfRound programSettings, IsoBuilderHeidenhainOutOfRound isoBuilder) : base(curves,
            programSettings, isoBuilder)
        {
        }

        /// <summary>
        /// Both parts are conditional, so the post-header can be empty.
        /// </summary>
        public override string PostHeaderCode()
        {
            return M97() + M109();
        }
    }
}
