/*
 * Holds a file name and its string data for one archive entry, both set at construction and
 * read-only afterwards.
 */
namespace Nortabex.BLACKCAMSolution.Persistence
{
    public class ZipEntry
    {
        #region Constructors

        public ZipEntry(string filename, string data)
        {
            this.Filename = filename;
            this.Data = data;
        }

        #endregion

        #region Public Properties

        public string Filename
        {
            get;
        }

        public string Data
        {
            get;
        }

        #endregion
    }
}
