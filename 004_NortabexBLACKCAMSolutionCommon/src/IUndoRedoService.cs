/*
 * Raises UndoRedoChanged with the current can-undo and can-redo flags.
 */
using System;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IUndoRedoService
    {
        event EventHandler<UpdateUndoRedoEventArgs> UndoRedoChanged;
        void RaiseUndoRedoChanged(bool canUndo, bool canRedo);
    }
}
