using System;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
	/// <summary>
	/// Either required profile curve or dresser are not defined correctly
	/// </summary>
	public class InvalidToolDefinedException : Exception
	{ }

	/// <summary>
	/// No dresser of the given type available
	/// </summary>
	public class NoDresserDefinedException : Exception
	{ }

	/// <summary>
	/// Raised when a right wheel edge is requested for this control family.
	/// </summary>
	public class NoRightEdgeWithFanuc0i18i21iException : Exception
	{ }
}
