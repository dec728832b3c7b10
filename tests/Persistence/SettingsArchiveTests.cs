/*
 * Checks that ArchiveStore creates a missing user settings file from the shipped one. It also
 * checks that a later store lays the user's values over the shipped defaults, so a key missing
 * from the user file keeps its shipped value.
 */
using System.IO;
using NUnit.Framework;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Persistence;

namespace Nortabex.Tests.Persistence
{
    public class SettingsArchiveTests
    {
        [Test]
        public void FirstRunCopiesTheShippedValuesAndLaterRunsMergeTheUserValuesOverThem()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var shipped = Path.Combine(folder, "shipped.json");
            // The user folder does not exist yet. The File.Exists assertion below shows that Add
            // creates both the folder and the file.
            var user = Path.Combine(folder, "user", "ValueStore.json");
            Directory.CreateDirectory(folder);
            File.WriteAllText(shipped, "{\"GeneralOptionsValues\":{\"Measurement\":{\"Default\":0},\"Language\":{\"Default\":2}}}");

            var store = new ArchiveStore();
            store.Add<ValueStore>(user, shipped);
            Assert.That(store.Get<ValueStore>().Data.GeneralOptionsValues.Language.Default, Is.EqualTo(2));
            Assert.That(File.Exists(user));

            // The user file now holds only Measurement. Language must still come from the shipped
            // value of 2, and a fresh ArchiveStore reads both files again.
            File.WriteAllText(user, "{\"GeneralOptionsValues\":{\"Measurement\":{\"Default\":1}}}");
            var later = new ArchiveStore();
            later.Add<ValueStore>(user, shipped);
            var values = later.Get<ValueStore>().Data;

            // The user's Measurement of 1 overrides the shipped 0 and yields the inch factor of
            // 25.4.
            Assert.That(values.GetScalingFactor(), Is.EqualTo(25.4));
            Assert.That(values.GeneralOptionsValues.Language.Default, Is.EqualTo(2));
            Directory.Delete(folder, true);
        }
    }
}
