using System;

namespace Nortabex.Annotations
{
	/// <summary>
	/// Names the analyser rules that a type is exempt from; it carries no behaviour.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SuppressWarningsAttribute : Attribute
	{
		public SuppressWarningsAttribute(params string[] rules)
		{
			Rules = rules;
		}

		public string[] Rules { get; }
	}
}
