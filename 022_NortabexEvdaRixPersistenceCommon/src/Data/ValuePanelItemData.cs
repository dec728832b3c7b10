/*
 * A panel item that holds one value of type T, set once.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class ValuePanelItemData<T> : PanelItemData
	{
		public ValuePanelItemData(T value)
		{
			this.Value = value;
		}

		public T Value { get; }
	}
}
