/*
 * Passes its four constructor arguments unchanged to HeidenhainGrindPlusIT1000ProfileWheelRoughing
 * and overrides nothing, so its roughing output is that class's, one inheritance level further
 * down.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing
{
	public class HeidenhainGrindPlus6401ProfileWheelRoughing : HeidenhainGrindPlusIT1000ProfileWheelRoughing
	{
		public HeidenhainGrindPlus6401ProfileWheelRoughing
		(
			List<INumericalControlCurve> curves,
			ProgramSettingsProfileWheelRoughing programSettings,
			IIsoBuilderHeidenhainXZ isoBuilder,
			IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper
		)
			: base(curves, programSettings, isoBuilder, dresserHelper)
		{
		}
	}
}
