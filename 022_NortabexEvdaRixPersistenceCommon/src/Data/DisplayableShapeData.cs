/*
 * Display settings of one shape: flags for infinity, zoom persistence, capturing, deletion and
 * recording, a selection priority and mode, transparency, a shape string and a color.
 */
using System.Drawing;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    public class DisplayableShapeData
    {
        public DisplayableShapeData(bool isInfinite, bool isZoomPersistent, bool isCapturing, bool isDeletable, bool isRecordable, int selectionPriority, SelectionMode selectionMode, double transparency, string shape, Color color)
        {
            IsInfinite = isInfinite;
            IsZoomPersistent = isZoomPersistent;
            IsCapturing = isCapturing;
            IsDeletable = isDeletable;
            IsRecordable = isRecordable;
            SelectionPriority = selectionPriority;
            SelectionMode = selectionMode;
            Transparency = transparency;
            Shape = shape;
            Color = color;
        }

        public bool IsInfinite { get; }

        public bool IsZoomPersistent { get; }

        /// <summary>
        /// This is the only settable property, and the class has no Immutable attribute, so code
        /// can change capturing after construction.
        /// </summary>
        public bool IsCapturing { get; set; }

        public bool IsDeletable { get; }

        public bool IsRecordable { get; }

        public int SelectionPriority { get; }

        public SelectionMode SelectionMode { get; }

        public double Transparency { get; }

        public string Shape { get; }

        public Color Color { get; }
    }
}
