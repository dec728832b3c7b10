/*
 * Declares two Fanuc 31i profile-wheel roughing generators that add no behaviour of their own.
 * Each constructor only passes the curves, settings, ISO builder and dresser helper to its base,
 * and all generation comes from FanucProfileWheelRoughing.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using System.Collections.Generic;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Roughing
{
    public class Fanuc31i300ProfileWheelRoughing : FanucProfileWheelRoughing
    {
        #region Constructors

        public Fanuc31i300ProfileWheelRoughing(List<INumericalControlCurve> curves,
                                               ProgramSettingsProfileWheelRoughing programSettings,
                                               IIsoBuilderFanucXZ isoBuilder, IDresserHelper<IIsoBuilderFanucXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }

        #endregion Constructors
    }

    /// <summary>
    /// This subclass inherits everything from the 300 variant, so any change there applies here
    /// too.
    /// </summary>
    public class Fanuc31i400ProfileWheelRoughing : Fanuc31i300ProfileWheelRoughing
    {
        #region Constructor

        /// <summary>
        /// The 400 variant requires the concrete IsoBuilderFanucProfileWheel, whereas its base
        /// accepts any IIsoBuilderFanucXZ.
        /// </summary>
        public Fanuc31i400ProfileWheelRoughing(List<INumericalControlCurve> curves, ProgramSettingsProfileWheelRoughing programSettings, IsoBuilderFanucProfileWheel isoBuilder, IDresserHelper<IIsoBuilderFanucXZ> dresserHelper)
            : base(curves, programSettings, isoBuilder, dresserHelper)
        {
        }

        #endregion Constructor
    }
}
