using System;
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// Tells the undo and redo commands whether the diagram's history can go back or forward.
    /// </summary>
    public class UndoRedoService : IUndoRedoService
    {
        public event EventHandler<UpdateUndoRedoEventArgs> UndoRedoChanged;

        public void RaiseUndoRedoChanged(bool canUndo, bool canRedo) =>
            UndoRedoChanged?.Invoke(this, new UpdateUndoRedoEventArgs(canUndo, canRedo));
    }
}
