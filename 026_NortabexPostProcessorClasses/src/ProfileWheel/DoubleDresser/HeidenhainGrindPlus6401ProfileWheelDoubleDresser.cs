using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresser
{
	/// <summary>
	/// Uses the inherited double-dresser output unchanged, with only a different class for its
	/// control type.
	/// </summary>
	public class HeidenhainGrindPlus6401ProfileWheelDoubleDresser : HeidenhainGrindPlusProfileWheelDoubleDresser
	{
		public HeidenhainGrindPlus6401ProfileWheelDoubleDresser
		(
			List<INumericalControlCurve> curves,
			ProgramSettingsProfileWheelDoubleDresser programSettings,
			IsoBuilderHeidenhainGrindPlus640ProfileWheel isoBuilder,
			IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper
		)
			: base(curves, programSettings, isoBuilder, dresserHelper)
		{
		}
	}
}
