/*
 * Specializes the XZ builder by forwarding the caller's control unit string, inch flag and
 * converter, fixing both middle base arguments at 1.
 */
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso.Heidenhain
{
	/// <summary>
	/// Adds no members, so all behavior comes from the base class with those two fixed arguments.
	/// </summary>
	public class IsoBuilderHeidenhainProfileWheel : IsoBuilderHeidenhainXZ
	{
		//constructor
		public IsoBuilderHeidenhainProfileWheel(string controlUnitString,
																						bool unitInch,
																						IValueConverter converter)
			: base(controlUnitString,
						 unitInch,
						 1,
						 1,
						 converter)
		{
		}
	}
}
