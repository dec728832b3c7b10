using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes.SpecialProgramValue
{
	/// <summary>
	/// Node representing left divided by right; nothing here guards against a zero right operand.
	/// </summary>
	public class SpecialProgramValueDivision : ISpecialProgramValue, ISpecialProgramValueOperation
	{
		public SpecialProgramValueDivision(ISpecialProgramValue valueLeft, ISpecialProgramValue valueRight)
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
