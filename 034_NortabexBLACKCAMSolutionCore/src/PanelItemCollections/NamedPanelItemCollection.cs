using System.Globalization;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;

namespace Nortabex.BLACKCAMSolution.Core.PanelItemCollections
{
    /// <summary>
    /// The panel of a program: its name and number, and the technology values of the subclass.
    /// </summary>
    public abstract class NamedPanelItemCollection : PanelItemCollection, INamedPanelItemCollection
    {
        protected NamedPanelItemCollection(IProjectSettings projectSettings)
        {
            ProjectSettings = projectSettings;
        }

        private IProjectSettings ProjectSettings { get; }

        public IStringPanelItem ProgramName { get; private set; }

        public IIntegerPanelItem NumericProgramName { get; private set; }

        /// <summary>
        /// A Fanuc control calls its programs by number, the others by name.
        /// </summary>
        public string GetProgramName() =>
            ProjectSettings.IsFanuc() ? NumericProgramName.CurrentValue.ToString(CultureInfo.InvariantCulture) : ProgramName.CurrentValue;

        /// <summary>
        /// The panel shows all its lines whatever the values.
        /// </summary>
        public void UpdateVisibilities()
        {
        }

        protected void AddProgramName(string programName) => ProgramName = String(new PersistentValue<string> { Default = programName });

        protected void AddNumericProgramName(NamedPanelItemCollectionValues values) => NumericProgramName = Integer(values.NumericProgramName);
    }
}
