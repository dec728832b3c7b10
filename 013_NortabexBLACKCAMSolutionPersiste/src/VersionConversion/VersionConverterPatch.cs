/*
 * Base for version patches: holds the shared project state passed in by ProjectVersionConverter
 * and declares the version number that orders and gates each patch. Subclasses put their migration
 * in Convert and change the shared lists and dictionary in place, with no copies made.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    using System.Collections.Generic;
    using BLACKCAMSolution.Persistence.Common;
    using BLACKCAMSolution.Persistence.Common.Data;
    using Localization;

    public abstract class VersionConverterPatch
    {
        protected VersionConverterPatch(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children, ILocalizer localizer)
        {
            ProjectOptions = projectOptions;
            Workpieces = workpieces;
            Dressers = dressers;
            Wheels = wheels;
            Children = children;
            Localizer = localizer;
            // The version is parsed once at construction, so a non-numeric version string throws
            // here before Convert is ever called.
            VersionNumberProject = int.Parse(projectOptions.Version);
        }

        /// <summary>
        /// ProjectVersionConverter sorts on this value and runs the patch only when it is greater
        /// than the project's version.
        /// </summary>
        public abstract int PatchVersionNumber { get; }

        public abstract void Convert();

        protected int VersionNumberProject { get; }

        protected ProjectOptions ProjectOptions { get; }

        protected List<ObservableNodeData> Workpieces { get; }

        protected List<ObservableNodeData> Dressers { get; }

        protected List<ObservableNodeData> Wheels { get; }

        protected IDictionary<int, ObservableNodeData> Children { get; }

        protected ILocalizer Localizer { get; }
    }
}
