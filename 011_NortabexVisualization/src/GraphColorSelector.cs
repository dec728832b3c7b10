/*
 * Maps each displayable graph type to its display color, and provides fixed highlight and
 * selection colors alongside. Most colors are read from the value store's default color settings,
 * and a few are fixed black or violet. The inactive dresser and roughing face colors are adjusted
 * versions of the workpiece and wheel colors.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Nortabex.Visualization
{
    [Immutable]
    public class GraphColorSelector : IGraphColorSelector
    {
        public GraphColorSelector(ValueStore valueStore)
        {
            // Each entry is a delegate, so the value store is read on every lookup and changed
            // defaults show up without rebuilding the selector.
            TypeColors = new Dictionary<Type, Func<Color>>
            {
                {typeof(ContourGraph), () => valueStore.Colors.Contour.Default },
                {typeof(ContourLabelGraph), () => valueStore.Colors.Dimension.Default },
                {typeof(DimensionCompoundGraph), () => valueStore.Colors.Dimension.Default },
                {typeof(DimensionGraph), () => valueStore.Colors.Dimension.Default },
                {typeof(DisplayableGraph), () => Color.Violet },
                {typeof(DresserGraph), () => valueStore.Colors.Workpiece.Default },
                {typeof(DresserInactiveGraph), () => valueStore.Colors.Workpiece.Default.GetAdjustedColor(0.4) },
                {typeof(ErrorGraph), () => valueStore.Colors.Error.Default },
                {typeof(FrameGraph), () => Color.Black },
                {typeof(HelpGraph), () => valueStore.Colors.Help.Default },
                {typeof(NcGraph), () => valueStore.Colors.Cnc.Default },
                {typeof(OriginGraph), () => Color.Black },
                {typeof(RoughingFaceGraph), () => valueStore.Colors.Wheel.Default.GetAdjustedColor(0.4) },
                {typeof(TcpMarkerGraph), () => Color.Black },
                {typeof(TempDimensionGraph), () => valueStore.Colors.Contour.Default },
                {typeof(TempHelpGraph), () => valueStore.Colors.TempHelp.Default },
                {typeof(WheelFaceGraph), () => valueStore.Colors.Wheel.Default },
                {typeof(WheelGraph), () => valueStore.Colors.Wheel.Default },
                {typeof(WorkpieceGraph), () => valueStore.Colors.Workpiece.Default }
            };
            FunctionHighlightColor = () => valueStore.Colors.Highlighted.Default;
            FunctionSelectionColor = () => valueStore.Colors.Selected.Default;
        }

        private IDictionary<Type, Func<Color>> TypeColors { get; }

        /// <summary>
        /// Lookup is by exact runtime type, so a subclass that is not listed here throws
        /// KeyNotFoundException even when its base type is listed.
        /// </summary>
        public Color Select(Type type) => TypeColors[type].Invoke();

        /// <summary>
        /// Like the type colors, these read the value store each time they are accessed rather than
        /// caching a color.
        /// </summary>
        public Color HighlightColor => FunctionHighlightColor.Invoke();
        public Color SelectionColor => FunctionSelectionColor.Invoke();

        private Func<Color> FunctionHighlightColor { get; }
        private Func<Color> FunctionSelectionColor { get; }
    }
}
