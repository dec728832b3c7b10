/*
 * Event data telling listeners whether undo and redo are currently available.
 */
using System;

namespace Nortabex.BLACKCAMSolution.Common
{
	public class UpdateUndoRedoEventArgs : EventArgs
	{
		public UpdateUndoRedoEventArgs(bool canUndo, bool canRedo)
		{
			CanUndo = canUndo;
			CanRedo = canRedo;
		}

		public bool CanRedo { get; }
		public bool CanUndo { get; }
	}
}
