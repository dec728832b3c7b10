/*
 * Mutable pair of a default and a system value of T.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
	public class PersistentValue<T>
	{
		public T Default
		{
			get;
			set;
		}

		public T System
		{
			get;
			set;
		}
	}
}
