/*
 * Builds a double-dresser Fanuc program in one sweep over the curve list, dressing first with the
 * master tool and then with the slave. Each step that takes currentIndex returns the index the
 * next step continues from, so the call order must match the order of the curves. Subclasses
 * change the output through InsertHeader, InsertToolChange and InsertFooter.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresser
{
	public abstract class FanucProfileWheelDoubleDresser : FanucProfileWheel
	{
		protected FanucProfileWheelDoubleDresser(
			List<INumericalControlCurve> curves,
			ProgramSettingsProfileWheelDoubleDresser programSettings,
			IsoBuilderFanucProfileWheel isoBuilder,
			IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper)
			: base(curves, programSettings, isoBuilder, doubleDresserHelper)
		{
			DoubleDresserHelper = doubleDresserHelper;
		}

		protected IDoubleDresserHelper<IIsoBuilderFanucXZ> DoubleDresserHelper { get; }

		public override string CreateNcProgram()
		{
			var ncCode = new StringBuilder();
			var currentIndex = 0;
			// Reset on every call so that no feed from an earlier program carries into this one.
			LastFeed = "-1.0";

			InsertHeader(ncCode);
			SwitchToAbsolute(ncCode);

			// Pass 0 uses the master tool and pass 1 the slave. Only the slave pass first writes a
			// tool-change track.
			for (var useMaster = 0; useMaster < 2; useMaster++)
			{
				InsertToolChange(ncCode, useMaster == 0);

				if (useMaster > 0)
				{
					currentIndex = ProfileWheelHelper.AddToolChangeTrack(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
				}
				currentIndex = ProfileWheelHelper.GoToPreRadiusCompensation(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
				currentIndex = AddRadiusCorrection(ncCode,Curves, currentIndex);
				currentIndex = ProfileWheelHelper.GoAfterDiveIn(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);

				// Only the profile track is written in relative coordinates. The steps before and
				// after it run in absolute mode.
				ChangeFromAbsoluteToRelative(ncCode);

				currentIndex = AddProfileTrackAndReturnLastCurveIndex(ncCode, currentIndex);

				ChangeFromRelativeToAbsolute(ncCode);

				currentIndex = ProfileWheelHelper.AddLiftUp(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
				currentIndex = ProfileWheelHelper.GoToRadiusCompensation(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
				currentIndex = RemoveRadiusCorrection(ncCode, Curves, currentIndex);
				currentIndex = ProfileWheelHelper.AddReturnSafetyTrack(ncCode, Curves, currentIndex, GetNcLineIndex, DresserHelper);
			}

			// After both passes the master tool is selected again before the closing tool-change
			// track.
			InsertToolChange(ncCode, true);

			AddFinish(ncCode, Curves, currentIndex);

			InsertFooter(ncCode);

			return ncCode.ToString();
		}

		protected void AddFinish(StringBuilder ncCode, List<INumericalControlCurve> curves, int currentIndex)
		{
			ProfileWheelHelper.AddToolChangeTrack(ncCode, curves, currentIndex, GetNcLineIndex, DresserHelper);
		}
	}
}
