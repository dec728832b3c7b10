/*
 * Holds fifteen tooth macro defaults: teeth and division as integers, plus thirteen doubles for
 * pitch and numbered angles, heights, lengths and radii.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    [ExcludedFromCodeAnalysis]
    public class ToothMacroValues
    {
        /// <summary>
        /// Like every member here, null until assigned; ValueStore's constructor does not create
        /// this group.
        /// </summary>
        public PersistentValue<int> Teeth { get; set; }
        public PersistentValue<int> Division { get; set; }
        public PersistentValue<double> Pitch { get; set; }
        /// <summary>
        /// Numbered members come in fixed counts, two angles, two heights, four lengths and four
        /// radii, so a further one needs a new property.
        /// </summary>
        public PersistentValue<double> Alpha1 { get; set; }
        public PersistentValue<double> Alpha2 { get; set; }
        public PersistentValue<double> Height1 { get; set; }
        public PersistentValue<double> Height2 { get; set; }
        public PersistentValue<double> Length1 { get; set; }
        public PersistentValue<double> Length2 { get; set; }
        public PersistentValue<double> Length3 { get; set; }
        public PersistentValue<double> Length4 { get; set; }
        public PersistentValue<double> Radius1 { get; set; }
        public PersistentValue<double> Radius2 { get; set; }
        public PersistentValue<double> Radius3 { get; set; }
        public PersistentValue<double> Radius4 { get; set; }
    }
}
