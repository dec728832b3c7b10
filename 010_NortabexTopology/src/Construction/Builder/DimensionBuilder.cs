/*
 * Base for dimension builders holding shared size and decimal-place settings. The constructor
 * seeds both from the stored graphic defaults, multiplying the size by ScaleFactor; ChangeSize and
 * ChangeDecimalPlaces adjust them in steps, rebuild the dimension and refresh the diagram.
 */
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.BLACKCAMSolution.Core.PanelItems;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Construction.Builder
{
    /// <summary>
    /// A base class for dimension builders. The <see cref="DecimalPlaces" />, <see cref="Scale" />, and
    /// <see cref="Dimension" /> properties are preserved between builds.
    /// </summary>
    public abstract class DimensionBuilder : KeyboardDrivenBuilder
    {
        protected const double ScaleFactor = .125;

        protected DimensionBuilder(IObservableConstruction observableConstruction, IParameterCollection parameters,
            IDiagramViewModel diagramViewModel, ValueStore valueStore) : base(observableConstruction, parameters)
        {
            DiagramViewModel = diagramViewModel;

            // Example: a default dimension size of 8 gives Scale 1.
            Scale = ScaleFactor * valueStore.GraphicOptionsValues.DimensionSize.Default;
            DecimalPlaces = valueStore.GraphicOptionsValues.DimensionDecimals.Default;
        }

        public int DecimalPlaces { get; private set; }

        protected double Scale { get; private set; }

        protected Dimension Dimension { get; set; }

        private IDiagramViewModel DiagramViewModel { get; }

        /// <summary>
        /// Each unit of amount moves Scale by 0.125; a step that would leave it outside the open
        /// range 0 to 7 is ignored, with no rebuild or diagram update.
        /// </summary>
        public virtual void ChangeSize(int amount)
        {
            if (IsScaleValid(amount))
            {
                Scale += ScaleFactor * amount;

                Build();
                DiagramViewModel.Update();
            }
        }

        public virtual void ChangeDecimalPlaces(int amount)
        {
            DecimalPlaces = GetNewDecimalPlaces(DecimalPlaces, amount);
            Build();
            DiagramViewModel.Update();
        }

        /// <summary>
        /// Unlike size, out-of-range results are clamped to the validator limits rather than
        /// ignored; with a maximum of 6, current 5 plus 3 gives 6.
        /// </summary>
        protected int GetNewDecimalPlaces(int currentDecimalPlaces, int amount)
        {
            currentDecimalPlaces += amount;

            if (currentDecimalPlaces < PanelItemValidatorStore.DimensionDecimalDigits.Min)
            {
                currentDecimalPlaces = PanelItemValidatorStore.DimensionDecimalDigits.Min.Value;
            }

            if (currentDecimalPlaces > PanelItemValidatorStore.DimensionDecimalDigits.Max)
            {
                currentDecimalPlaces = PanelItemValidatorStore.DimensionDecimalDigits.Max.Value;
            }

            return currentDecimalPlaces;
        }

        /// <summary>
        /// Tests a step against any given scale, not just the current one, using the same 0 to 7
        /// range.
        /// </summary>
        protected bool IsScaleValid(int amount, double scale)
        {
            var d = scale + ScaleFactor * amount;
            return d > 0 && d < 7;
        }

        private bool IsScaleValid(int amount)
        {
            return IsScaleValid(amount, Scale);
        }
    }
}
