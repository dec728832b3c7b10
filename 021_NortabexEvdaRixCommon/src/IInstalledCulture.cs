/*
 * Exposes a single CultureInfo through Current.
 */
using System.Globalization;

namespace Nortabex.EvdaRix.Common
{
    public interface IInstalledCulture
    {
        CultureInfo Current { get; }
    }
}
