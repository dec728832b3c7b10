/*
 * Tags numbered 1 to 5 that key per-tool profiling data and tool lookups.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Math = System.Math;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
	public enum ProfilingTag
	{
		Primary = 1,
		Secondary = 2,
		PrimaryOrSecondary = 3,
		PrimaryAndSecondary = 4,
		None = 5,
	}
}
