/*
 * Declares three marker attributes with no members; the first two are limited to classes, while
 * SpecialToolAttribute has no usage restriction.
 */
using System;

#pragma warning disable 1591 // missing help

namespace Nortabex.BLACKCAMSolution.Common.Annotations
{
	[AttributeUsage(AttributeTargets.Class)]
	public class HasValueAttribute : System.Attribute
	{
	}

	[AttributeUsage(
		AttributeTargets.Class)]
	public class LabeledListAttribute : System.Attribute
	{
	}

	public class SpecialToolAttribute : System.Attribute
	{
	}
}
