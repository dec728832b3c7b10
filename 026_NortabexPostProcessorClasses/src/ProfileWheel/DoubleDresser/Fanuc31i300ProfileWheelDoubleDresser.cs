/*
 * A concrete Fanuc double-dresser generator with no overrides. The constructor only forwards
 * curves, settings, ISO builder and helper, so program layout and output come from
 * FanucProfileWheelDoubleDresser and its bases.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresser
{
	public class Fanuc31i300ProfileWheelDoubleDresser : FanucProfileWheelDoubleDresser
	{
		public Fanuc31i300ProfileWheelDoubleDresser
		(
			List<INumericalControlCurve> curves,
			ProgramSettingsProfileWheelDoubleDresser programSettings,
			IsoBuilderFanucProfileWheel isoBuilder,
			IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper
		)
			: base(curves, programSettings, isoBuilder, doubleDresserHelper)
		{
		}
	}
}
