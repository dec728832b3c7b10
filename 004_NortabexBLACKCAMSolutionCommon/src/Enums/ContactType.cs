namespace Nortabex.BLACKCAMSolution.Common.Enums
{
	
	public enum ContactType
	{
		/// <summary>
		/// A contact on the arc radius
		/// </summary>
		Arc,

		/// <summary>
		/// A contact on a corner point
		/// </summary>
        Corner
    };
}
