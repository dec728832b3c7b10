/*
 * Holds a file name and its string content as a pair fixed at construction, with get-only
 * properties and no setters.
 */
namespace Nortabex.Persistence
{
    public class ZipEntry
    {
        #region  Public Constructors 

        public ZipEntry(string filename, string data)
        {
            Filename = filename;
            Data = data;
        }

        #endregion Public Constructors

        #region  Public Properties 

        public string Filename { get; }

        public string Data { get; }

        #endregion Public Properties
    }
}
