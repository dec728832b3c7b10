using System.Collections.Generic;
using System.IO;

namespace Nortabex.Localization
{
    /// <summary>
    /// Reads the English table embedded in this assembly. A key that the table lacks is returned
    /// as it is.
    /// </summary>
    public class Localizer : ILocalizer
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        public Localizer()
        {
            using (var reader = new StreamReader(typeof(Localizer).Assembly.GetManifestResourceStream("Nortabex.Localization.Texts.txt")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0)
                        texts[line.Substring(0, separator)] = line.Substring(separator + 1);
                }
            }
        }

        public string Localize(string key)
        {
            return key != null && texts.TryGetValue(key, out string text) ? text : key;
        }
    }
}
