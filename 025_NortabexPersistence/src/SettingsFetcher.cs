/*
 * Reads and writes named application settings through a factory called anew on every Get and Set;
 * Set assigns the value on that fresh object and saves it at once.
 */
using Nortabex.EvdaRix.Persistence.Common;
using System;
using System.Configuration;

namespace Nortabex.Persistence
{
    public class SettingsFetcher : IFetcher
    {
        public SettingsFetcher(Func<ApplicationSettingsBase> createSettings)
        {
            this.CreateSettings = createSettings;
        }

        private Func<ApplicationSettingsBase> CreateSettings { get; }

        public T Get<T>(string name)
        {
            return (T)this.CreateSettings()[name];
        }

        public void Set<T>(string name, T value)
        {
            var s = this.CreateSettings();
            s[name] = value;
            s.Save();
        }
    }
}
