/*
 * Looks up a WPF Style by its string key.
 */
using System.Windows;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IStyleStore
    {
        Style Get(string key);
    }
}
