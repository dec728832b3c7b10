namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    /// <summary>
    /// Provides serialization and deserialization functionality for the <see cref="Project"/> class.
    /// </summary>
    public interface IProjectSerializer
    {
        /// <summary>
        /// Gets the version that is represented by the serializer.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        string Version { get; }

        /// <summary>
        /// Saves the specified path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="project">The project.</param>
        void Save(string path, Project project);

        /// <summary>
        /// Loads the specified filename.
        /// </summary>
        /// <param name="filename">The filename.</param>
        ProjectOptions Load(string filename);
    }
}
