namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    using System.Collections.Generic;

    using Annotations;
    using Data;

    /// <summary>
    /// Offers methods for converting older affected project versions into a more recent version.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public interface IProjectVersionConverter
    {
        /// <summary>
        /// Converts the specified projec options.
        /// </summary>
        /// <param name="projectOptions">The projec options.</param>
        /// <param name="workpieces">The workpieces.</param>
        /// <param name="dressers">The dressers.</param>
        /// <param name="wheels">The wheels.</param>
        /// <param name="children">The children.</param>
        void Convert(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children);
    }
}
