/*
 * Adds an optional M97 line after the inherited post-header. M97 is written only when tool offset
 * correction is off and sharp edges are on; everything else comes from
 * HeidenhainGrindPlusIT1000OutOfRound.
 */
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using System.Collections.Generic;

namespace Nortabex.PostProcessor.Classes.OutOfRound
{
    public class HeidenhainGrindPlus6401OutOfRound : HeidenhainGrindPlusIT1000OutOfRound
    {
        public HeidenhainGrindPlus6401OutOfRound(List<INumericalControlCurve> curves,
            ProgramSettingsOutOfRound programSettings, IsoBuilderHeidenhainOutOfRound isoBuilder) : base(curves,
            programSettings, isoBuilder)
        {
        }

        /// <summary>
        /// The inherited M120 and optional M109 come first, then M97.
        /// </summary>
        public override string PostHeaderCode()
        {
            return base.PostHeaderCode() + M97();
        }

        protected string M97()
        {
            // Returns an empty string, without using a line number, when tool offset correction is
            // on or sharp edges are off.
            return !ProgramSettings.ToolOffsetCorrection && ProgramSettings.SharpEdges
                ? IsoBuilder.LineNumber().M97().LineFeed()
                : string.Empty;
        }
    }
}
