using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes.SpecialProgramValue
{
	/// <summary>
	/// Node representing left times right; both operands can be replaced after construction because
	/// the setters are public.
	/// </summary>
	public class SpecialProgramValueMultiplication : ISpecialProgramValue, ISpecialProgramValueOperation
	{
		public SpecialProgramValueMultiplication(ISpecialProgramValue valueLeft, ISpecialProgramValue valueRight)
		{
			ValueLeft = valueLeft;
			ValueRight = valueRight;
		}

		/// <summary>
		///     Gets or sets the value on the left part of the mathematical operation.
		/// </summary>
		/// <value>The value left.</value>
		public ISpecialProgramValue ValueLeft { get; set; }

		/// <summary>
		///     Gets or sets the value on the right part of the mathematical operation.
		/// </summary>
		/// <value>The value right.</value>
		public ISpecialProgramValue ValueRight { get; set; }
	}
}
