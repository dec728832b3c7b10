/*
 * Tracks a last and a current value of T, both starting at the persistent default, and reports a
 * change whenever they differ.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
	public class ChangingValue<T> : IChangingValue<T>
	{
		public ChangingValue(PersistentValue<T> persistentValue)
		{
			PersistentValue = persistentValue;
            Last    = PersistentValue.Default;
			Current = PersistentValue.Default;
		}


		public PersistentValue<T> PersistentValue
		{
			get;
		}
		
		public T Last
		{
			get;
			set;
		}

		public T Current
		{
			get;
			set;
		}

		public bool IsChanged()
		{
			// Equals is called on Current, so a null Current throws.
			return !Current.Equals(Last);
		}
	}
}
