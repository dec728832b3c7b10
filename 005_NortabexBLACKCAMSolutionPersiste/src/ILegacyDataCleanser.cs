namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    using System.Xml;

    /// <summary>
    /// Provides methods to cleanse legacy data.
    /// </summary>
    public interface ILegacyDataCleanser
    {
        /// <summary>
        /// Cleanses the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        void Cleanse(XmlDocument content);
    }
}
