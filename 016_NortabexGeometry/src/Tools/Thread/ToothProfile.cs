/*
 * Holds the result of a repeating-tooth search. It stores the curves before the repeat, one
 * tooth's curves, the curves after it, the repeat count, the pitch, and the tooth width in
 * pitches. A new instance has empty lists, zero teeth, and 1 for both the pitch and the width.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Thread
{
	/// <summary>
	///     Class defines the tooth profile of a repeating profile
	/// </summary>
	public class ToothProfile
	{
		public ToothProfile()
		{
			StartNonToothPart = new List<ICurve>();
			Tooth = new List<ICurve>();
			EndNonToothPart = new List<ICurve>();
			NumberOfTeeth = 0;
			Pitch = 1;
			ToothWidthInPitch = 1;
		}

		public List<ICurve> StartNonToothPart { get; set; }

		public List<ICurve> Tooth { get; set; }

		public List<ICurve> EndNonToothPart { get; set; }

		public int NumberOfTeeth { get; set; }

		public double Pitch { get; set; }

		public int ToothWidthInPitch { get; set; }
	}
}
