/*
 * Holds the state shared by the Fanuc single-dresser generators: the curve list, the ISO builder,
 * the settings, the dresser helper and the last feed written, all but the feed set once in the
 * constructor. Derived classes supply the header and footer, while the members here provide
 * line-index bookkeeping, absolute mode and a dive-in step that also records the feed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser
{
    public abstract class FanucProfileWheelBase : PostProcessor
    {
        public abstract void InsertHeader(StringBuilder ncCode);
        protected abstract void InsertFooter(StringBuilder ncCode);

        public FanucProfileWheelBase(List<INumericalControlCurve> curves,
                                     ProgramSettingsProfileWheelBase programSettings,
                                     IIsoBuilderFanucXZ isoBuilder,
                                     IDresserHelper<IIsoBuilderFanucXZ> dresserHelper)
        {
            Curves = curves;
            ProgramSettings = programSettings;
            IsoBuilder = isoBuilder;
            DresserHelper = dresserHelper;
        }

        /// <summary>
        /// Text form of the last feed written; derived classes compare it as a string, and
        /// AddDiveIn updates it only when the helper reports a feed.
        /// </summary>
        public string LastFeed { get; protected set;}

        protected List<INumericalControlCurve> Curves { get; }
        protected IIsoBuilderFanucXZ IsoBuilder { get; }
        protected ProgramSettingsProfileWheelBase ProgramSettings { get; }
        /// <summary>
        /// Tracks absolute mode so that SwitchToAbsolute can skip a redundant G90.
        /// </summary>
        private bool IsAbsolute { get; set; }
        protected IDresserHelper<IIsoBuilderFanucXZ> DresserHelper { get; }

        public int GetNcLineIndex()
        {
            // Maps the builder's line counter to the index stored on curves, two lower: a counter
            // of 12 gives 10.
            return IsoBuilder.CurrentLineNumber - 2;
        }

        public virtual void InsertToolChange(StringBuilder ncCode, bool currentToolIsMaster = true)
        {
            DresserHelper.SetTool(ncCode, currentToolIsMaster);
        }

        public void SetAbsolute(StringBuilder ncCode)
        {
            IsAbsolute = true;
            // Writes G90 unconditionally, even when absolute mode is already recorded, unlike
            // SwitchToAbsolute.
            ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
        }

        protected int AddDiveIn(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            (currentIndex, double lastFeed) = ProfileWheelHelper.AddDiveIn(ncCode, curves, currentIndex, IsoBuilder, GetNcLineIndex);
            // A lastFeed of -1 or less leaves LastFeed unchanged; otherwise it is stored with "R"
            // formatting, matching the string comparison in the profile track.
            if (lastFeed > -1)
                LastFeed = lastFeed.ToString("R");
            return currentIndex;
        }

        protected void SwitchToAbsolute(StringBuilder ncCode)
        {
            if (IsAbsolute) return;
            ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
            IsAbsolute = true;
        }
    }
}
