/*
 * Holds the project's control unit choice, both as a raw ControlUnitType and as a labeled
 * selection from a list, and raises change notifications. Two family checks and IsAtLeast test the
 * current unit, and ResetControlUnit resets it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IProjectSettings : IObservable, INotifyPropertyChanged
    {
        ControlUnitType CurrentControlUnitType { get; set; }
        IEnumerable<LabeledObject<ControlUnitType>> ControlUnitTypes { get; set; }
        LabeledObject<ControlUnitType> SelectedControlUnit { get; set; }
        bool IsHeidenhain();
        bool IsFanuc();
        bool IsAtLeast(ControlUnitType controlUnit);

        void ResetControlUnit();
    }
}
