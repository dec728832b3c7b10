/*
 * Immutable button and icon choice for a message dialog; when arguments are omitted, it defaults
 * to OK/Cancel buttons with an information icon.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.BLACKCAMSolution.Common
{
	[Immutable]
	public class MessageDialogOptions
	{
		public MessageDialogOptions(MessageDialogButton button = MessageDialogButton.OkCancel,
			MessageDialogIcon icon = MessageDialogIcon.Information)
		{
			Button = button;
			Icon   = icon;
		}

		public MessageDialogButton Button { get; }
		public MessageDialogIcon Icon { get; }
	}
}
