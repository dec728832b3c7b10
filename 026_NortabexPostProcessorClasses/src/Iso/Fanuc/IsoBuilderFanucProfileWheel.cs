/*
 * Fanuc XZ builder that differs from IsoBuilderFanucWorkpieceProfile only in its base factors, -2
 * and -1 instead of 2 and 1.
 */
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;
using Nortabex.PostProcessor.Interfaces;
using System;

namespace Nortabex.PostProcessor.Classes.Iso.Fanuc
{
	public class IsoBuilderFanucProfileWheel : IsoBuilderFanucXZ
	{
        public IsoBuilderFanucProfileWheel(Boolean unitInch, IValueConverter converter, SpecialProgramValueConverter specialProgramValueConverter) : base(unitInch, -2, -1, converter, specialProgramValueConverter)
        {
        }
    }
}
