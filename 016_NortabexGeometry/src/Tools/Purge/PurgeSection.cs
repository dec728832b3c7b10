/*
 * Groups a purge section's type, fixed at construction but settable later, with its start and end
 * points.
 */
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Purge
{
	public class PurgeSection
	{
		public PurgeSection(PurgeSectionType type)
		{
			Type = type;
		}
		/// <summary>
		/// Start and End stay null until assigned, and their order is not checked.
		/// </summary>
		public SpecialPurgeProfilePoint Start { get; set; }
		public SpecialPurgeProfilePoint End { get; set; }
		public PurgeSectionType Type { get; set; }
	}
}
