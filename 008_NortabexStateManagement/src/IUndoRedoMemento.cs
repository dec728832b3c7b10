/*
 * Contract for a linear undo/redo history around a single current value.
 */
namespace Nortabex.StateManagement
{
    public interface IUndoRedoMemento<T>
    {
        bool CanUndo { get; }

        bool CanRedo { get; }

        T Current { get; }

        void Add(T subject);

        void Undo();

        void Redo();
    }
}
