/*
 * Broadcasts whether undo and redo are available through UndoRedoChanged.
 */
using System;

namespace Nortabex.EvdaRix.Common
{
    public interface IUndoRedoService
    {
        event EventHandler<UpdateUndoRedoEventArgs> UndoRedoChanged;
        void RaiseUndoRedoChanged(bool canUndo, bool canRedo);
    }
}
