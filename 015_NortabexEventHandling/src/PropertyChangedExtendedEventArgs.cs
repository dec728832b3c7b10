/*
 * Event arguments that carry a property's previous value, typed as T, alongside its name.
 */
using System.ComponentModel;

namespace Nortabex.EventHandling
{
	public class PropertyChangedExtendedEventArgs<T> : PropertyChangedEventArgs
	{
		public PropertyChangedExtendedEventArgs(string propertyName, T oldValue) : base(propertyName)
		{
			this.OldValue = oldValue;
		}

		public T OldValue { get; }
	}
}
