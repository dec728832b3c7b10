using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso.Heidenhain
{
    using System;

    /// <summary>
    /// Concrete IsoBuilder for rough and finishing e and y programs for Heidenhain.
    /// </summary>
    /// <seealso cref="Nortabex.PostProcessor.Classes.Iso.Heidenhain.IsoBuilderHeidenhainXZ" />
    /// <seealso cref="Nortabex.PostProcessor.Interfaces.IIsoBuilderHeidenhainXZ" />
    public class IsoBuilderHeidenhainWorkpieceProfileLoop : IsoBuilderHeidenhainXZ
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IsoBuilderHeidenhainWorkpieceProfileLoop" /> class.
        /// </summary>
        /// <param name="controlUnitString">String which identifies the Heidenhain Control Unit</param>
        /// <param name="unitInch">Value is true if inch-unit is wanted, otherwise false.</param>
        /// <param name="converter">Converter for number-to-string conversion</param>
        public IsoBuilderHeidenhainWorkpieceProfileLoop(string controlUnitString, Boolean unitInch, IValueConverter converter, Iso.SpecialProgramValue.SpecialProgramValueConverter specialProgramValueConverter)
            : base(controlUnitString, unitInch, 1, 1, converter, specialProgramValueConverter) { }

        #endregion // Constructors
    }
}
