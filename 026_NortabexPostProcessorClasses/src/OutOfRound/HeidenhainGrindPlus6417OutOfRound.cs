/*
 * Applies the out-of-round handling of the base class to another Heidenhain variant and changes
 * only the post-header code.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;

namespace Nortabex.PostProcessor.Classes.OutOfRound
{
    public class HeidenhainGrindPlus6417OutOfRound : HeidenhainGrindPlus6401OutOfRound
	{
#region Constructors

		public HeidenhainGrindPlus6417OutOfRound(List<INumericalControlCurve> curves, ProgramSettingsOutOfRound programSettings, IsoBuilderHeidenhainOutOfRound isoBuilder)
			: base(curves, programSettings, isoBuilder)
		{
		}

#endregion Constructors

#region Methods

		/// <summary>
		/// The post-header is M97's text followed directly by M109's, with nothing between them.
		/// </summary>
		public override string PostHeaderCode()
		{
			return M97() + M109();
		}

#endregion Methods
	}
}
