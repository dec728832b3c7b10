/*
 * Builds a unique name by joining the system temp path, prefix, a new Guid and suffix.
 */
namespace Nortabex.BLACKCAMSolution.Persistence
{
    #region Using Directives

    using System;
    using System.IO;

    #endregion

    public class TempFileGenerator : ITempFileGenerator
    {
        public string GetTempName(string prefix, string suffix) => $"{Path.GetTempPath()}{prefix}{Guid.NewGuid()}{suffix}";
    }
}
