using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.TransformationTool.LanguageService;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Localization;
using Nortabex.PostProcessor.Classes.Diagnostics.EventArgs;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel
{
    /// <summary>
    /// Generator class for NC programs generated for Heidenhain GrindPlus IT 1000.
    /// </summary>
    public class HeidenhainGrindPlusIT1000ProfileWheel : HeidenhainGrindPlusProfileWheel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HeidenhainGrindPlusIT1000ProfileWheel"/> class.
        /// </summary>
        /// <param name="curves"><see cref="List{T}"/> of <see cref="INumericalControlCurve"/> in proper order.</param>
        /// <param name="programSettings">Settings of the profile wheel NC program.</param>
        /// <param name="isoBuilder">ISO Generator for the Heidenhain GrindPlus.</param>
        /// <param name="dresserHelper">The dresser helper.</param>
        public HeidenhainGrindPlusIT1000ProfileWheel
        (
            List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheel programSettings,
            IsoBuilderHeidenhainGrindPlusITXZ isoBuilder,
            IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(curves, programSettings, isoBuilder, dresserHelper)
        { }
        #endregion
    }


}
