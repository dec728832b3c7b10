/*
 * Mirrors a subset of registry key operations; opening and creating subkeys return the same
 * wrapper type, so calls can be chained.
 */
using Microsoft.Win32;

namespace Nortabex.BLACKCAMSolution.Common.LegacyWrapper.Interfaces
{
    public interface IRegistryKeyLegacyWrapper
    {
        IRegistryKeyLegacyWrapper OpenSubKey(string name, RegistryKeyPermissionCheck permissionCheck);
        IRegistryKeyLegacyWrapper CreateSubKey(string subkey);
        void SetValue(string name, object value);
        object GetValue(string key);
    }
}
