/*
 * Observable project settings centred on the control unit type, with a labelled list of units and
 * the current selection for choosing one.
 */
using System.Collections.Generic;
using Nortabex.EventHandling;
using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Common
{
    public interface IProjectSettings : IObservable
    {
        ControlUnitType CurrentControlUnitType { get; set; }
        IEnumerable<LabeledObject<ControlUnitType>> ControlUnitTypes { get; set; }
        LabeledObject<ControlUnitType> SelectedControlUnit { get; set; }

        /// <summary>
        /// IsHeidenhain and IsAtLeast classify the current control unit; ResetControlUnit restores
        /// it.
        /// </summary>
        bool IsHeidenhain();
        bool IsAtLeast(ControlUnitType controlUnit);
        void ResetControlUnit();
    }
}
