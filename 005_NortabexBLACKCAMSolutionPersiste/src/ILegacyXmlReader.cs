namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    using System.Collections.Generic;
    using System.Xml;

    using Data;
    using BLACKCAMSolution.Common.Enums;

    /// <summary>
    /// Defines operations that can be implemented by classes that support reading legacy xml project files.
    /// </summary>
    public interface ILegacyXmlReader
    {
        /// <summary>
        /// Gets the control unit type read from a file.
        /// </summary>
        /// <value>
        /// The control unit type.
        /// </value>
        ControlUnitType ControlUnit { get; }

        /// <summary>
        /// Gets the scaling factor.
        /// </summary>
        double ScalingFactor { get; }

        /// <summary>
        /// Gets the dressers data.
        /// </summary>
        List<DisplayablePanelNodeData> DressersData { get; }

        /// <summary>
        /// Gets the wheels data.
        /// </summary>
        IReadOnlyList<DisplayablePanelNodeData> WheelsData { get; }

        /// <summary>
        /// Gets the workpieces data.
        /// </summary>
        IReadOnlyList<DisplayablePanelRootNodeData> WorkpiecesData { get; }

        /// <summary>
        /// Gets the node index to node data dictionary.
        /// </summary>
        IDictionary<int, ObservableNodeData> ChildNodeData { get; }

        /// <summary>
        /// Reads the specified XmlDocument.
        /// </summary>
        /// <param name="xmlDocument">The XmlDocument.</param>
        void Read(XmlDocument xmlDocument);

        /// <summary>
        /// Loads the XmlDocument associated with the given filename
        /// </summary>
        /// <returns>the loaded XmlDocument</returns>
        XmlDocument LoadXmlDocument(string filename);
    }
}
