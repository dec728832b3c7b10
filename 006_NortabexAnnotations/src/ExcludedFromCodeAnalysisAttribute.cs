using System;

namespace Nortabex.Annotations
{
	/// <summary>
	/// An attribute to mark an element as excluded from code analysis.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ExcludedFromCodeAnalysisAttribute : Attribute
	{
	}
}
