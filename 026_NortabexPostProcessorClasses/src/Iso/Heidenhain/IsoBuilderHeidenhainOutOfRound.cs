namespace Nortabex.PostProcessor.Classes.Iso.Heidenhain
{
    using System;
    using Interfaces;

    /// <summary>
    /// Concrete IsoBuilder for out-of-round NC programs for Heidenhain.
    /// </summary>
    /// <seealso cref="Nortabex.PostProcessor.Classes.Iso.Heidenhain.IsoBuilderHeidenhainXY" />
    public class IsoBuilderHeidenhainOutOfRound : IsoBuilderHeidenhainXY
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IsoBuilderHeidenhainOutOfRound"/> class.
        /// </summary>
        /// <param name="controlUnitString">String which identifies the Heidenhain Control Unit</param>
        /// <param name="unitInch">Value is true if inch-unit is wanted, otherwise false.</param>
        /// <param name="valueConverter">Converter for number-to-string conversion</param>
        public IsoBuilderHeidenhainOutOfRound(string controlUnitString, Boolean unitInch, IValueConverter valueConverter)
            : base(controlUnitString, unitInch, 1, 1, valueConverter) { }

        #endregion // Constructors

        /// <summary>
        /// Starts the comment.
        /// </summary>
        /// <param name="grindingDiameter">The grinding diameter in mm.</param>
        public IIsoBuilderHeidenhainXY StartComment(double grindingDiameter)
            => AddString(";Di=" + Converter.ScalableDoubleToString(grindingDiameter) + " Control: " + ControlUnitString);
    }
}
