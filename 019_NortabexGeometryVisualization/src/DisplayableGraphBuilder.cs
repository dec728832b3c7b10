/*
 * Collects display settings through chained preset methods. It then turns one curve, a list of
 * curves or an Open CASCADE shape into a DisplayableShape that carries those settings, and wraps
 * it in a graph of the requested type. A preset overwrites only the properties it names, so a
 * second preset keeps the values it does not touch. Every successful Create resets all settings to
 * defaults, so each graph needs its own preset chain; builds interleaved on one instance would mix
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Visualization
{
    /// <summary>
    /// Settings start at the Reset defaults: TempHelp priority, no selection mode, deletable, not
    /// capturing, finite, not zoom persistent, not recordable, opaque.
    /// </summary>
    public class DisplayableGraphBuilder : IDisplayableGraphBuilder
    {
        public DisplayableGraphBuilder()
        {
            Reset();
        }

        #region Properties

        private SelectionMode SelectionMode { get; set; }
        private bool IsCapturing { get; set; }
        private bool IsDeletable { get; set; }
        private bool IsInfinite { get; set; }
        private bool IsZoomPersistent { get; set; }
        private bool IsRecordable { get; set; }
        private DisplayPriority DisplayPriority { get; set; }
        private double Transparency { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Reset runs only after CreateGraph returns; if graph construction throws, the accumulated
        /// settings remain and carry into the next Create.
        /// </summary>
        public IDisplayableGraph Create<T>(ICurve curve)
        {
            var displayable = new DisplayableShape(DisplayPriority, curve, IsInfinite, IsZoomPersistent, SelectionMode, IsDeletable, IsCapturing, IsRecordable, Transparency);
            var result = CreateGraph<T>(displayable, new List<ICurve>{curve});
            Reset();
            return result;
        }

        /// <summary>
        /// The same list goes to the shape, which combines it into one compound, and to the graph,
        /// so both describe the same curves.
        /// </summary>
        public IDisplayableGraph Create<T>(IReadOnlyList<ICurve> curves)
        {
            var displayable = new DisplayableShape(DisplayPriority, curves, IsInfinite, IsZoomPersistent, SelectionMode, IsDeletable, IsCapturing, IsRecordable, Transparency);
            var result = CreateGraph<T>(displayable, curves);
            Reset();
            return result;
        }

        /// <summary>
        /// The displayable keeps the shape itself, while the graph receives curves extracted from
        /// it.
        /// </summary>
        public IDisplayableGraph Create<T>(TopoDS.TopoDS_Shape shape)
        {
            var displayable = new DisplayableShape(DisplayPriority, shape, IsInfinite, IsZoomPersistent, SelectionMode, IsDeletable, IsCapturing, IsRecordable, Transparency);
            var result = CreateGraph<T>(displayable, shape.ToCurves<ICurve>(false).ToList());
            Reset();
            return result;
        }

        /// <summary>
        /// Recording is enabled only when the curve is both selectable and capturing; for example
        /// (true, false) gives ContourCurve selection with recording and capturing off.
        /// </summary>
        public IDisplayableGraphBuilder ContourCurveSettings(bool isSelectable, bool isCapturing)
        {
            DisplayPriority = DisplayPriority.Contour;
            IsRecordable = isSelectable && isCapturing;
            SelectionMode = isSelectable ? SelectionMode.ContourCurve : SelectionMode.Undefined;
            IsCapturing = isCapturing;
            return this;
        }

        /// <summary>
        /// Same selection and capture rules as ContourCurveSettings, but with Help priority and an
        /// infinite shape.
        /// </summary>
        public IDisplayableGraphBuilder HelpCurveSettings(bool isSelectable, bool isCapturing)
        {
            DisplayPriority = DisplayPriority.Help;
            IsInfinite = true;
            IsRecordable = isSelectable && isCapturing;
            SelectionMode = isSelectable ? SelectionMode.ContourCurve : SelectionMode.Undefined;
            IsCapturing = isCapturing;
            return this;
        }

        public IDisplayableGraphBuilder TempHelpSettings()
        {
            DisplayPriority = DisplayPriority.TempHelp;
            return this;
        }

        public IDisplayableGraphBuilder NoSelectableFaceSettings()
        {
            DisplayPriority = DisplayPriority.Contour;
            return this;
        }

        public IDisplayableGraphBuilder CapturingFrameSettings()
        {
            DisplayPriority = DisplayPriority.Capturing;
            IsCapturing = true;
            return this;
        }

        public IDisplayableGraphBuilder NotCapturingFrameSettings()
        {
            DisplayPriority = DisplayPriority.Capturing;
            return this;
        }

        /// <summary>
        /// Only a moving animation is deletable; the defaults give a fixed, unselectable, opaque
        /// shape.
        /// </summary>
        public IDisplayableGraphBuilder AnimationSetting(bool isMoving = false, bool isSelectable = false, double transparency = 0.0)
        {
            DisplayPriority = DisplayPriority.Contour;
            Transparency = transparency;
            IsDeletable = isMoving;
            SelectionMode = isSelectable ? SelectionMode.ContourCurve : SelectionMode.Undefined;
            return this;
        }

        public IDisplayableGraphBuilder OriginSettings()
        {
            DisplayPriority = DisplayPriority.Contour;
            IsZoomPersistent = true;
            IsDeletable = false;
            return this;
        }

        public IDisplayableGraphBuilder ErrorSettings()
        {
            DisplayPriority = DisplayPriority.Contour;
            return this;
        }

        public IDisplayableGraphBuilder LabelSettings()
        {
            DisplayPriority = DisplayPriority.Labels;
            return this;
        }

        public IDisplayableGraphBuilder UnsupportedSettings()
        {
            DisplayPriority = DisplayPriority.Contour;
            return this;
        }

        public IDisplayableGraphBuilder TempDimensionGraphSettings()
        {
            DisplayPriority = DisplayPriority.Contour;
            SelectionMode = SelectionMode.ContourCurve;
            IsDeletable = false;
            return this;
        }

        /// <summary>
        /// Returns the concrete builder rather than the interface, so only callers holding a
        /// DisplayableGraphBuilder can chain it.
        /// </summary>
        public DisplayableGraphBuilder SetSelectionMode(SelectionMode selectionMode)
        {
            SelectionMode = selectionMode;
            return this;
        }

        public DisplayableGraphBuilder SetPriority(DisplayPriority displayPriority)
        {
            DisplayPriority = displayPriority;
            return this;
        }

        /// <summary>
        /// Types without a special case need a public constructor accepting the displayable and the
        /// curve list, or Activator throws at run time; the result must implement
        /// IDisplayableGraph, or the cast throws.
        /// </summary>
        private IDisplayableGraph CreateGraph<T>(IDisplayable displayable, IReadOnlyList<ICurve> curves)
        {
            // Requesting DimensionGraph builds a DimensionCompoundGraph over all curves.
            if (typeof(T) == typeof(DimensionGraph))
                return new DimensionCompoundGraph(displayable, curves);

            // Only the first curve is used, with a fresh Guid; an empty curve list makes First
            // throw.
            if (typeof(T) == typeof(TempDimensionGraph))
                return new TempDimensionGraph(displayable, curves.First(), Guid.NewGuid());

            return (IDisplayableGraph) Activator.CreateInstance(typeof(T), displayable, curves);
        }

        /// <summary>
        /// Called from the constructor and after every successful Create, so presets always start
        /// from these values.
        /// </summary>
        private void Reset()
        {
            DisplayPriority = DisplayPriority.TempHelp;
            SelectionMode = SelectionMode.Undefined;
            IsDeletable = true;
            IsCapturing = false;
            IsInfinite = false;
            IsZoomPersistent = false;
            IsRecordable = false;
            Transparency = 0;
        }
        #endregion
    }
}
