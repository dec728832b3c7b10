/*
 * Keeps the project's control unit in two linked observable properties: the enum value and the
 * labeled entry a selector shows, each setter updating the other. ControlUnitTypes lists every
 * ControlUnitType, labeled by its name, and the constructor then takes the unit from the machine
 * options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// The settings of the open project; a new project takes the control unit of the machine defaults.
    /// </summary>
    public class ProjectSettings : Observable, IProjectSettings
    {
        public ProjectSettings(ValueStore valueStore)
        {
            ValueStore = valueStore;
            // The list must exist before ResetControlUnit, because setting the unit looks its
            // entry up in this list.
            ControlUnitTypes = Enum.GetValues(typeof(ControlUnitType)).Cast<ControlUnitType>()
                .Select(x => new LabeledObject<ControlUnitType>(x.ToString(), x)).ToList();
            ResetControlUnit();
        }

        private ValueStore ValueStore { get; }

        public ControlUnitType CurrentControlUnitType
        {
            get => Get<ControlUnitType>();
            // A value missing from ControlUnitTypes selects null, and the selection setter ignores
            // null, so the enum keeps the value just set.
            set => Set(value, () => SelectedControlUnit = ControlUnitTypes.FirstOrDefault(x => x.Object == value));
        }

        public IEnumerable<LabeledObject<ControlUnitType>> ControlUnitTypes { get => Get<IEnumerable<LabeledObject<ControlUnitType>>>(); set => Set(value); }

        public LabeledObject<ControlUnitType> SelectedControlUnit
        {
            get => Get<LabeledObject<ControlUnitType>>();
            set => Set(value, () => { if (value != null) CurrentControlUnitType = value.Object; });
        }

        public bool IsHeidenhain() => CurrentControlUnitType.IsHeidenhain();

        public bool IsFanuc() => CurrentControlUnitType.IsFanuc();

        public bool IsAtLeast(ControlUnitType controlUnit) => CurrentControlUnitType.IsAtLeast(controlUnit);

        /// <summary>
        /// The stored system number is cast straight to the enum.
        /// </summary>
        public void ResetControlUnit() => CurrentControlUnitType = (ControlUnitType)ValueStore.MachineOptionsValues.ControlUnit.System;
    }
}
