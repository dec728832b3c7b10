/*
 * Exposes the current application language with its two-letter code and culture.
 */
using System.Globalization;
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.BLACKCAMSolution.Common
{
	public interface IApplicationLanguage
	{
		Language Current { get; }
		string TwoLetterCode { get; }
		CultureInfo Culture { get; }
	}
}
