/*
 * Fanuc XZ builder passing base factors 2 and 1, the positive counterpart of
 * IsoBuilderFanucProfileWheel's -2 and -1; it adds nothing else.
 */
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;
using Nortabex.PostProcessor.Interfaces;
using System;

namespace Nortabex.PostProcessor.Classes.Iso.Fanuc
{
	public class IsoBuilderFanucWorkpieceProfile : IsoBuilderFanucXZ
	{
        public IsoBuilderFanucWorkpieceProfile(Boolean unitInch, IValueConverter converter, SpecialProgramValueConverter specialProgramValueConverter) : base(unitInch, 2, 1, converter, specialProgramValueConverter)
        {
        }
    }
}
