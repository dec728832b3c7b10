/*
 * Keeps an undo/redo history as two stacks around one current value: Add pushes the old current
 * onto the undo stack, while Undo and Redo move the current value between the stacks.
 */
using System.Collections.Generic;

namespace Nortabex.StateManagement
{
    public class UndoRedoMemento<T> : IUndoRedoMemento<T>
    {
        public UndoRedoMemento(T subject)
        {
            this.Current = subject;
            this.UndoStack = new Stack<T>();
            this.RedoStack = new Stack<T>();
        }

        public bool CanUndo => this.UndoStack.Count != 0;

        public bool CanRedo => this.RedoStack.Count != 0;

        public T Current { get; private set; }
        
        private Stack<T> UndoStack { get; }

        private Stack<T> RedoStack { get; }

        public void Add(T subject)
        {
            // A new value starts a fresh branch, so states undone before it can no longer be
            // redone.
            this.RedoStack.Clear();
            this.UndoStack.Push(this.Current);
            this.Current = subject;
        }

        public void Undo()
        {
            if (this.CanUndo)
            {
                // Does nothing when no history exists; for example, after Add(b) from a, Undo
                // makes a current and leaves b redoable.
                this.RedoStack.Push(this.Current);
                this.Current = this.UndoStack.Pop();
            }
        }

        public void Redo()
        {
            if (this.CanRedo)
            {
                this.UndoStack.Push(this.Current);
                this.Current = this.RedoStack.Pop();
            }
        }
    }
}
