/*
 * Persists how one diagram shape is displayed and selected: nine values set in a single
 * constructor, with SelectionMode taken from Nortabex.Visualization.Common.
 */
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    public class DisplayableShapeData
    {
        public DisplayableShapeData(bool isInfinite, bool isZoomPersistent, bool isCapturing, bool isDeletable, bool isRecordable, int selectionPriority, SelectionMode selectionMode, double transparency, string shape)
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
        }

        public bool IsInfinite { get; }
        public bool IsZoomPersistent { get; }
        /// <summary>
        /// The only settable property here, so capture state can change after construction while
        /// the other eight stay fixed.
        /// </summary>
        public bool IsCapturing { get; set; }
        public bool IsDeletable { get; }
        public bool IsRecordable { get; }
        public int SelectionPriority { get; }
        public SelectionMode SelectionMode { get; }
        public double Transparency { get; }
        /// <summary>
        /// Shape is kept as an opaque string; no parsing happens here.
        /// </summary>
        public string Shape { get; }
    }
}
