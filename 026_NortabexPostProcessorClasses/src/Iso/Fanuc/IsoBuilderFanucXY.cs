/*
 * Fanuc XY builder with CR LF line ends. The header writes "%", a new line, then ":" with the
 * program name and a trailing space. The footer writes only "%" and ignores programName.
 */
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Interfaces;
using System;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.PostProcessor.Classes.Iso.Fanuc
{
	public class IsoBuilderFanucXY : IsoBuilderXY<IIsoBuilderFanucXY>, IIsoBuilderFanucXY
	{
		public IsoBuilderFanucXY(Boolean unitInch, Double xFactor, Double yFactor, IValueConverter converter) : base(unitInch, "\r\n", xFactor, yFactor, converter)
		{
		}

		public virtual IIsoBuilderFanucXY Header(string programName)
		{
			return AddString(IsoBuilderFanucHelper.ProgramHeaderString() + "\r\n:" + programName + " ");
		}

		public virtual IIsoBuilderFanucXY Footer(string programName)
		{
			return AddString(IsoBuilderFanucHelper.ProgramFooterString());
		}
	}
}
