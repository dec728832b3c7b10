/*
 * Reads and writes named settings, asking the factory for a settings object on each call and
 * saving every write at once.
 */
using System;
using System.Configuration;
using Nortabex.BLACKCAMSolution.Persistence.Common;

namespace Nortabex.BLACKCAMSolution.Persistence
{
	public class SettingsFetcher : IFetcher
	{
		public SettingsFetcher(Func<ApplicationSettingsBase> createSettings)
		{
			CreateSettings = createSettings;
		}

		private Func<ApplicationSettingsBase> CreateSettings { get; }

		public T Get<T>(string name)
		{
			// The cast throws when the stored value isn't a T.
			return (T)CreateSettings()[name];
		}

		public void Set<T>(string name, T value)
		{
			ApplicationSettingsBase s = CreateSettings();
			s[name] = value;
			s.Save();
		}
	}
}
