/*
 * Holds the state the Fanuc profile-wheel generators share: the curve list, ISO builder, settings,
 * dresser helper, the last written feed as text, and a private absolute-mode flag. SetAbsolute
 * always writes G90 and sets the flag, so SwitchToAbsolute writes G90 only when neither has run
 * yet; nothing here clears the flag. AddDiveIn delegates to ProfileWheelHelper with -1 as the
 * starting feed.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    public abstract class FanucProfileWheelBase : PostProcessor
    {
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

        public string LastFeed { get; protected set; }

        protected List<INumericalControlCurve> Curves { get; }

        protected IIsoBuilderFanucXZ IsoBuilder { get; }

        protected ProgramSettingsProfileWheelBase ProgramSettings { get; }

        protected IDresserHelper<IIsoBuilderFanucXZ> DresserHelper { get; }

        private bool IsAbsolute { get; set; }

        public int GetNcLineIndex()
        {
            // The line index stored on curves is two below the builder's current line number, so
            // 12 gives 10.
            return IsoBuilder.CurrentLineNumber - 2;
        }

        public abstract void InsertHeader(StringBuilder ncCode);

        public virtual void InsertToolChange(StringBuilder ncCode, bool currentToolIsMaster = true)
        {
            DresserHelper.SetTool(ncCode, currentToolIsMaster);
        }

        public void SetAbsolute(StringBuilder ncCode)
        {
            IsAbsolute = true;
            ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
        }

        protected int AddDiveIn(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
        {
            var (returnedIndex, lastFeed) =
                ProfileWheelHelper.AddDiveIn(ncCode, curves, currentIndex, IsoBuilder, GetNcLineIndex, -1d);
            currentIndex = returnedIndex;

            // A returned feed of -1 or less leaves LastFeed as it was; otherwise the feed is
            // stored as round-trip text, so 250 becomes "250".
            if (lastFeed > -1)
            {
                LastFeed = lastFeed.ToString("R");
            }

            return currentIndex;
        }

        protected void SwitchToAbsolute(StringBuilder ncCode)
        {
            if (!IsAbsolute)
            {
                ncCode.Append(IsoBuilder.LineNumber().G90().LineFeed());
                IsAbsolute = true;
            }
        }

        protected abstract void InsertFooter(StringBuilder ncCode);
    }
}
