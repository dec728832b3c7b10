using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso.Heidenhain
{
    using System;
    using BLACKCAMSolution.Common.Enums;
    using Geometry.Common;
    using ProgramSettings;
    using Annotations;

    /// <summary>
    /// Concrete IsoBuilder for XY axis configuration and Heidenhain programs.
    /// </summary>
    /// <seealso cref="Nortabex.PostProcessor.Classes.Iso.IsoBuilderXY{Nortabex.PostProcessor.Interfaces.IIsoBuilderHeidenhainXY}" />
    /// <seealso cref="Nortabex.PostProcessor.Interfaces.IIsoBuilderHeidenhainXY" />
#pragma warning disable IDE1006 // Benennungsstile
    public class IsoBuilderHeidenhainXY : IsoBuilderXY<IIsoBuilderHeidenhainXY>, IIsoBuilderHeidenhainXY
#pragma warning restore IDE1006 // Benennungsstile
    {
        /// <summary>
        /// Written by ControlUnitString followed by a space; it is neither checked nor escaped.
        /// </summary>
        private readonly string _controlUnitString;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IsoBuilderHeidenhainXY"/> class.
        /// </summary>
        /// <param name="controlUnitString">String which identifies the Heidenhain Control Unit</param>
        /// <param name="unitInch">Value is true if inch-unit is wanted, otherwise false.</param>
        /// <param name="xFactor">Factor for X-Axis.</param>
        /// <param name="yFactor">Factor for Y-Axis.</param>
        /// <param name="converter">Converter for number-to-string conversion</param>
        public IsoBuilderHeidenhainXY(string controlUnitString, Boolean unitInch, double xFactor, double yFactor, IValueConverter converter)
            : base(unitInch, "*\r\n", xFactor, yFactor, converter) => _controlUnitString = controlUnitString;

        #endregion // Constructors

        #region IIsoBuilderHeidenhainXY implementation

        /// <summary>
        /// Gets the control unit string.
        /// </summary>
        /// <returns>Formatted string of Control unit</returns>
#pragma warning disable IDE1006 // Benennungsstile
        public IIsoBuilderHeidenhainXY ControlUnitString => AddString(_controlUnitString + " ");
#pragma warning restore IDE1006 // Benennungsstile

        /// <summary>
        /// Adds the Start of the Program.
        /// </summary>
        /// <param name="programName">Full program name (w/o path).</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXY Header(String programName)
            => AddString(IsoBuilderHeidenhainHelper.ProgramHeaderString(programName, UnitInch));

        /// <summary>
        /// Adds the end of the Program.
        /// </summary>
        /// <param name="programName">Full program name (w/o path).</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXY Footer(string programName)
            => AddString(IsoBuilderHeidenhainHelper.ProgramFooterString(programName, UnitInch));

        /// <summary>
        /// Sets a 'Q'-Parameter.
        /// </summary>
        /// <param name="parameter">Parameter number</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXY Q(int parameter)
            => AddString(IsoBuilderHeidenhainHelper.Q(parameter));

        /// <summary>
        /// Adds the G176 Function.
        /// </summary>
        /// <param name="startPoint">Start Point of Line Segment</param>
        /// <param name="programSettings">Possible Iso Properties</param>
        /// <param name="controlUnitType">Control unit type of the htcx file</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        [ExcludedFromCodeAnalysis]
        public virtual IIsoBuilderHeidenhainXY G176(IPoint startPoint, ProgramSettingsOutOfRound programSettings, ControlUnitType controlUnitType)
        {
            // Each parameter line ends with a tilde and a line break so the control reads the
            // whole G176 block as a single continued block.
            G(176)
               .AddString("Begin Contour " + IsoBuilderHeidenhainHelper.Tilde())
               .Equals(Q(380).ToString(), Converter.ScalableDoubleToString(startPoint.X))
               .AddString(" ;X " + IsoBuilderHeidenhainHelper.Tilde())
               .Equals(Q(381).ToString(), Converter.ScalableDoubleToString(startPoint.Y))
               .AddString(" ;Y " + IsoBuilderHeidenhainHelper.Tilde());

            // Q386 is "+0" when tool offset correction is on; otherwise the side follows grinding
            // mode and rotation, and external grinding swaps the two values that internal grinding
            // uses.
            string toolCorrectionValue;
            // Tool offset correction is checked first, so it overrides both external grinding and
            // rotation direction.
            if (programSettings.ToolOffsetCorrection)
            {
                toolCorrectionValue = "+0";
            }
            else if(programSettings.ExternalGrinding)
            {
                // For external grinding, counter-clockwise rotation gives "+2" and clockwise gives
                // "+1".
                toolCorrectionValue = programSettings.RotationDirectionCcw ? "+2" : "+1";
            }
            else
            {
                // For internal grinding the mapping is reversed: counter-clockwise gives "+1".
                toolCorrectionValue = programSettings.RotationDirectionCcw ? "+1" : "+2";
            }

            // The builder's return value is ignored here, so this relies on Equals appending to
            // this same instance.
            Equals(Q(386).ToString(), toolCorrectionValue)
               .AddString(" ;COR ");

            // Q388 is written only for ITXZ with grind feed; on every other combination the block
            // ends after ";COR ".
            if (controlUnitType == ControlUnitType.HeidenhainGRINDplusIT_1000
                && programSettings.FeedType == ConstFeed.SpeedOfContactPoint)
            {
                // The tilde is added only here, so the preceding ";COR " line is continued only
                // when a further parameter follows.
                AddString(IsoBuilderHeidenhainHelper.Tilde())
                   .Equals(Q(388).ToString(), "+1")
                   .AddString(" ;FC ");
            }

            // Every step appended to this instance, so returning this keeps the fluent chain
            // working.
            return this;
        }

        /// <summary>
        /// Adds the G177 Function.
        /// </summary>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXY G177()
            => AddString("G177 End Contour ");

        /// <summary>
        /// Adds the M97 Function.
        /// </summary>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXY M97()
            => AddString("M97 ");

        /// <summary>
        /// Add the M109 function
        /// </summary>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXY M109()
            => AddString("M109 ");

        /// <summary>
        /// Adds the M120 Function.
        /// </summary>
        /// <param name="lookAhead">Number of blocks for look ahead (between 0 and 99)</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXY M120(int lookAhead = 99)
            => AddString(IsoBuilderHeidenhainHelper.M120String(lookAhead));

        #endregion // IIsoBuilderHeidenhainXY implementation
    }
}
