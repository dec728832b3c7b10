/*
 * Pairs a label with a value. ToString joins them with a space and throws if the value is null.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
	public class LabeledObject<T>
	{
		public LabeledObject(string label, T obj)
		{
			Label  = label;
			Object = obj;
		}

		public string Label { get; }

		public virtual T Object { get; }

		public override string ToString()
		{
			return Label + " " + Object.ToString();
		}
	}
}
