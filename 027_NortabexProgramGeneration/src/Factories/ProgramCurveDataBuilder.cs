/*
 * Abstract base for builders that turn input curves of type TInputCurves into program curve data,
 * keeping the spline converter given at construction.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.ProgramGeneration.Factories
{
    public abstract class ProgramCurveDataBuilder<TInputCurves> : IProgramCurveDataBuilder<TInputCurves>
    {
        public IConverterSplines ConverterSplines { get; }

        protected ProgramCurveDataBuilder(IConverterSplines converterSplines)
        {
            ConverterSplines = converterSplines;
        }

        /// <summary>
        /// Derived classes supply the conversion and can use ConverterSplines.
        /// </summary>
        public abstract IProgramCurveData BuildProgramCurveData(TInputCurves profileCurves);
    }
}
