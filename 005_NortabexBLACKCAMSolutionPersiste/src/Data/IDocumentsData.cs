namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines the contract that a class needs to fullfill in order to support the use of documents.
    /// </summary>
    public interface IDocumentsData
    {
        /// <summary>
        /// Gets the documents belonging to the concerned object.
        /// </summary>
        /// <value>The documents belonging to the <c>Node</c>.</value>
        IReadOnlyList<string> Documents { get; }
    }
}
