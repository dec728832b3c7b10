using System;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Specifies if undo or redo is currently supported.
    /// </summary>
    public class UpdateUndoRedoEventArgs : EventArgs
    {
        /// <summary>
        /// Both flags are fixed at construction, so a later change of state needs a new instance.
        /// </summary>
        public UpdateUndoRedoEventArgs(bool canUndo, bool canRedo)
        {
            CanUndo = canUndo;
            CanRedo = canRedo;
        }

        public bool CanRedo { get; }

        public bool CanUndo { get; }
    }
}
