/*
 * Exposes the current installed CultureInfo.
 */
using System.Globalization;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IInstalledCulture
    {
        CultureInfo Current { get; }
    }
}
