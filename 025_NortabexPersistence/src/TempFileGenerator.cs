/*
 * Builds a unique name by joining the system temp path, prefix, a new Guid and suffix.
 */
using System;
using System.IO;

namespace Nortabex.Persistence
{
    public class TempFileGenerator : ITempFileGenerator
    {
        public string GetTempName(string prefix, string suffix)
        {
            return $"{Path.GetTempPath()}{prefix}{Guid.NewGuid()}{suffix}";
        }
    }
}
