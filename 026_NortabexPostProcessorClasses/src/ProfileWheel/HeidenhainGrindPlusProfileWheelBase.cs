using Nortabex.Geometry.Common;
using Nortabex.Localization;
using Nortabex.PostProcessor.Classes.Diagnostics.EventArgs;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using System.Collections.Generic;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    /// <summary>
    /// Base class for generator classes of NC programs for profile wheels, which are based on a Heidenhain GrindPlus.
    /// </summary>
    public abstract class HeidenhainGrindPlusProfileWheelBase : PostProcessor
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HeidenhainGrindPlusProfileWheelBase"/> class.
        /// </summary>
        /// <param name="curves"><see cref="List{T}"/> of <see cref="INumericalControlCurve"/> in proper order.</param>
        /// <param name="settings">Settings of the NC program.</param>
        /// <param name="isoBuilder">ISO Generator for a specific machine.</param>
        /// <param name="dresserHelper">The dresser helper.</param>
        protected HeidenhainGrindPlusProfileWheelBase
        (
            List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelBase settings,
            IIsoBuilderHeidenhainXZ isoBuilder,
            IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper
        )
        {
            // Curves is stored by reference, so LineIndex values written by the helpers land on
            // the caller's own curve objects.
            Curves = curves;
            IsoBuilder = isoBuilder;
            Settings = settings;
            DresserHelper = dresserHelper;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Iso generator for specified NC program (<see cref="IIsoBuilderHeidenhainXZ"/>).
        /// </summary>
        protected IIsoBuilderHeidenhainXZ IsoBuilder { get; }

        /// <summary>
        /// <see cref="List{T}"/> of <see cref="INumericalControlCurve"/>.
        /// </summary>
        protected List<INumericalControlCurve> Curves { get; set; }

        /// <summary>
        /// Settings of the NC program.
        /// </summary>
        protected ProgramSettingsProfileWheelBase Settings { get; }

        /// <summary>
        /// Helper to generate profile wheel.
        /// </summary>
        protected IDresserHelper<IIsoBuilderHeidenhainXZ> DresserHelper { get; }

        /// <summary>
        /// Feed of last added curve.
        /// </summary>
        protected double LastFeed { get; set; }

        #endregion Properties

        /// <summary>
        /// Gets the NC line index.
        /// </summary>
        /// <returns></returns>
        protected int GetNcLineIndex() => IsoBuilder.CurrentLineNumber - 2;
    }
}
