/*
 * Keeps the base double-dresser generation order and adds three things. Each tool change gets a
 * tool select followed by a cutting-radius assignment. Saved data and a G268 line come after the
 * base header. A G209_E line comes before the base footer.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.DoubleDresser
{
	public class Fanuc0i18i21iProfileWheelDoubleDresser : FanucProfileWheelDoubleDresser
	{
		public Fanuc0i18i21iProfileWheelDoubleDresser
		(
			List<INumericalControlCurve> curves,
			ProgramSettingsProfileWheelDoubleDresser programSettings,
			IsoBuilderFanucProfileWheel isoBuilder,
			DoubleDresserHelperFanuc0i18i21i doubleDresserHelper
		)
			: base(curves, programSettings, isoBuilder, doubleDresserHelper)
		{
			DoubleDresserHelperFanuc0i18i21i = doubleDresserHelper;
		}

		/// <summary>
		/// The same helper object the base constructor receives, kept under its concrete type so
		/// SetTool and SaveDataTo126To129 can be called on it.
		/// </summary>
		private DoubleDresserHelperFanuc0i18i21i DoubleDresserHelperFanuc0i18i21i { get; }

		public override void InsertToolChange(StringBuilder ncCode, bool currentToolIsMaster = true)
		{
			DoubleDresserHelperFanuc0i18i21i.SetTool(ncCode, currentToolIsMaster);

			// && binds before ||, so this is true when the active tool's index, master or slave,
			// is 6. E.g. a slave pass with slave index 6 writes #104=#118, and any other case
			// writes #104=#119.
			var firstDresser = currentToolIsMaster && DresserHelper.GetMasterToolIndex() == 6 ||
				!currentToolIsMaster && DresserHelper.GetSlaveToolIndex() == 6;
			SetCurrentCuttingRadius(ncCode, firstDresser);
		}

		public override void InsertHeader(StringBuilder ncCode)
		{
			base.InsertHeader(ncCode);
			DoubleDresserHelperFanuc0i18i21i.SaveDataTo126To129(ncCode);

			ncCode.Append(IsoBuilder.LineNumber().G268(0).LineFeed());
		}

		protected override void InsertFooter(StringBuilder ncCode)
		{
			ncCode.Append(IsoBuilder.LineNumber().G209_E().LineFeed());
			base.InsertFooter(ncCode);
		}

		protected void SetCurrentCuttingRadius(StringBuilder ncCode, bool firstDresser)
		{
			ncCode.Append(firstDresser
				? IsoBuilder.LineNumber().AddString("#104=#118").LineFeed()
				: IsoBuilder.LineNumber().AddString("#104=#119").LineFeed());
		}
	}
}
