/*
 * Brings a loaded project up to date by running every VersionConverterPatch subclass found in the
 * loaded assemblies. Each patch gets the same options, lists and children dictionary, so later
 * patches see the edits of earlier ones.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Annotations;
    using BLACKCAMSolution.Persistence.Common;
    using BLACKCAMSolution.Persistence.Common.Data;
    using EnumerableExtensions;
    using Localization;
    using VersionConverter = BLACKCAMSolution.Persistence.Common.IProjectVersionConverter;

    [ExcludedFromCodeAnalysis]
    public class ProjectVersionConverter : VersionConverter
    {
        public ILocalizer Localizer { get; }

        public ProjectVersionConverter(ILocalizer localizer)
        {
            Localizer = localizer;
        }

        public void Convert(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children)
        {
            // Every loaded assembly is scanned. Each subclass needs a constructor that takes these
            // six arguments in this order, or CreateInstance fails.
            AppDomain.CurrentDomain.GetAssemblies().SelectMany(domainAssembly => domainAssembly.GetTypes(), (domainAssembly, assemblyType) => new { domainAssembly = domainAssembly, assemblyType = assemblyType })
                .Where(s => s.assemblyType.IsSubclassOf(typeof(VersionConverterPatch)))
                .Select(s => s.assemblyType)
                .ToArray()
                .Select(x => Activator.CreateInstance(x, projectOptions, workpieces, dressers, wheels, children, Localizer))
                .Cast<VersionConverterPatch>()
                .OrderBy(x => x.PatchVersionNumber)
                .Where(x => x.PatchVersionNumber > int.Parse(projectOptions.Version))
                .ForEach(x =>
                {
                    x.Convert();
                });
        }
    }
}
