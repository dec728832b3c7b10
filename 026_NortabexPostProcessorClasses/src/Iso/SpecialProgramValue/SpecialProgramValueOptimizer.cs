/*
 * Simplifies a tree of ISpecialProgramValue nodes whose operations hold ValueLeft and ValueRight
 * and whose leaves are numbers or signed machine values. Optimize runs five rewrite passes in a
 * fixed order. Each pass rewrites a node, then applies itself to that result's children through
 * RecursiveCall, which writes the children back into the operation objects. The input tree is
 * therefore changed in place, and the returned root may be a new object, so callers must use the
 * return value.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using System;

namespace Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue
{
	public class SpecialProgramValueOptimizer
	{
		public ISpecialProgramValue Optimize(ISpecialProgramValue specialProgramValue)
		{
			// The order matters. Zeros are folded first. Double negatives in products are flipped
			// before the 1 pass, so (-1)*(-m) becomes 1*m and then m. Negative subtractions become
			// additions before negative additions become subtractions.
			specialProgramValue = RemoveZeroValues(specialProgramValue);
			specialProgramValue = SwitchDoubleNegativeMultiplications(specialProgramValue);
			specialProgramValue = RemoveMultiplicationWith1(specialProgramValue);
			specialProgramValue = SwitchNegativeSubtractionToAddition(specialProgramValue);
			specialProgramValue = SwitchNegativeAdditionToSubtraction(specialProgramValue);
			return specialProgramValue;
		}

		/// <summary>
		/// Folds a zero number on the left: 0-R becomes -R, or -1*R when R is an operation, since
		/// negation leaves operations unchanged. 0*R and 0/R become 0, and 0+R becomes R. A zero on
		/// the right then gives 0 for *, throws for /, and the original left side otherwise.
		/// </summary>
		private ISpecialProgramValue RemoveZeroValues(ISpecialProgramValue specialProgramValue)
		{
			if (specialProgramValue is ISpecialProgramValueOperation operation)
			{
				if (IsDoubleValueZero(operation.ValueLeft))
				{
					if (operation is SpecialProgramValueSubtraction)
					{
						if (operation.ValueRight is ISpecialProgramValueOperation)
						{
							specialProgramValue = new SpecialProgramValueMultiplication(new SpecialProgramDoubleValue(-1, false), operation.ValueRight);
						}
						else
						{
							specialProgramValue = GetNegativeSpecialProgramValue(operation.ValueRight);
						}
					}
					else if (operation is SpecialProgramValueMultiplication || operation is SpecialProgramValueDivision)
					{
						specialProgramValue = new SpecialProgramDoubleValue(0, false);
					}
					else
					{
						specialProgramValue = operation.ValueRight;
					}
				}
				// This checks the original operation even if the left check already replaced the
				// node, so 0/0 throws and 0-0 ends as the left zero.
				if (operation != null && IsDoubleValueZero(operation.ValueRight))
				{
					if (operation is SpecialProgramValueDivision)
					{
						throw new DivideByZeroException();
					}
					else if (operation is SpecialProgramValueMultiplication)
					{
						specialProgramValue = new SpecialProgramDoubleValue(0, false);
					}
					else
					{
						specialProgramValue = operation.ValueLeft;
					}
				}
			}
			return RecursiveCall(RemoveZeroValues, specialProgramValue);
		}

		/// <summary>
		/// Removes a non-scaling factor of +1 or -1, within 1e-12, on either side. With -1, a leaf
		/// is negated, e.g. -1*m becomes m with Positive flipped, but -1*op is kept. Scaling
		/// numbers are never removed.
		/// </summary>
		private ISpecialProgramValue RemoveMultiplicationWith1(ISpecialProgramValue specialProgramValue)
		{
			if (specialProgramValue is SpecialProgramValueMultiplication multiplication)
			{
				if (multiplication.ValueLeft is SpecialProgramDoubleValue value && Math.Abs(Math.Abs(value.Value) - 1) < 1e-12 && !value.IsScaling)
				{
					specialProgramValue = value.Value < 0 ? (multiplication.ValueRight is ISpecialProgramValueOperation ? specialProgramValue : GetNegativeSpecialProgramValue(multiplication.ValueRight)) : multiplication.ValueRight;
				}
				else if (multiplication.ValueRight is SpecialProgramDoubleValue value2 && Math.Abs(Math.Abs(value2.Value) - 1) < 1e-12 && !value2.IsScaling)
				{
					specialProgramValue = value2.Value < 0 ? (multiplication.ValueLeft is ISpecialProgramValueOperation ? specialProgramValue : GetNegativeSpecialProgramValue(multiplication.ValueLeft)) : multiplication.ValueLeft;
				}
			}
			return RecursiveCall(RemoveMultiplicationWith1, specialProgramValue);
		}

		/// <summary>
		/// When both factors are negative leaves, both are negated, e.g. (-2)*(-m) becomes 2*m.
		/// </summary>
		private ISpecialProgramValue SwitchDoubleNegativeMultiplications(ISpecialProgramValue specialProgramValue)
		{
			if (specialProgramValue is SpecialProgramValueMultiplication multiplication)
			{
				if (ValueIsNegative(multiplication.ValueLeft) && ValueIsNegative(multiplication.ValueRight))
				{
					specialProgramValue = new SpecialProgramValueMultiplication(GetNegativeSpecialProgramValue(multiplication.ValueLeft), GetNegativeSpecialProgramValue(multiplication.ValueRight));
				}
			}
			return RecursiveCall(SwitchDoubleNegativeMultiplications, specialProgramValue);
		}

		/// <summary>
		/// (-a)-(-b) becomes b-a, and a-(-b) becomes a+b; a negative left side alone is kept. E.g.
		/// (-3)-(-5) becomes 5-3, both equal to 2.
		/// </summary>
		private ISpecialProgramValue SwitchNegativeSubtractionToAddition(ISpecialProgramValue specialProgramValue)
		{
			if (specialProgramValue is SpecialProgramValueSubtraction subtraction)
			{
				if (ValueIsNegative(subtraction.ValueLeft) && ValueIsNegative(subtraction.ValueRight))
				{
					specialProgramValue = new SpecialProgramValueSubtraction(GetNegativeSpecialProgramValue(subtraction.ValueRight), GetNegativeSpecialProgramValue(subtraction.ValueLeft));
				}
				else if (ValueIsNegative(subtraction.ValueRight))
				{
					specialProgramValue = new SpecialProgramValueAddition(subtraction.ValueLeft, GetNegativeSpecialProgramValue(subtraction.ValueRight));
				}
			}
			return RecursiveCall(SwitchNegativeSubtractionToAddition, specialProgramValue);
		}

		/// <summary>
		/// (-a)+b becomes b-a and a+(-b) becomes a-b. With both sides negative, (-a)+(-b) becomes
		/// (-a)-b, keeping the left sign. E.g. (-2)+5 becomes 5-2.
		/// </summary>
		private ISpecialProgramValue SwitchNegativeAdditionToSubtraction(ISpecialProgramValue specialProgramValue)
		{
			if (specialProgramValue is SpecialProgramValueAddition addition)
			{
				if (ValueIsNegative(addition.ValueLeft) && ValueIsNegative(addition.ValueRight))
				{
					specialProgramValue = new SpecialProgramValueSubtraction(addition.ValueLeft, GetNegativeSpecialProgramValue(addition.ValueRight));
				}
				else
				{
					if (ValueIsNegative(addition.ValueLeft))
					{
						specialProgramValue = new SpecialProgramValueSubtraction(addition.ValueRight, GetNegativeSpecialProgramValue(addition.ValueLeft));
					}
					else if (ValueIsNegative(addition.ValueRight))
					{
						specialProgramValue = new SpecialProgramValueSubtraction(addition.ValueLeft, GetNegativeSpecialProgramValue(addition.ValueRight));
					}
				}
			}

			return RecursiveCall(SwitchNegativeAdditionToSubtraction, specialProgramValue);
		}

		/// <summary>
		/// The node has already been rewritten before its children are visited. Leaves are returned
		/// as they are, which ends the recursion.
		/// </summary>
		private ISpecialProgramValue RecursiveCall(Func<ISpecialProgramValue, ISpecialProgramValue> action, ISpecialProgramValue specialProgramValue)
		{
			if (specialProgramValue is ISpecialProgramValueOperation operation)
			{
				operation.ValueLeft = action(operation.ValueLeft);
				operation.ValueRight = action(operation.ValueRight);
			}
			return specialProgramValue;
		}

		/// <summary>
		/// Only number leaves count as zero, compared exactly, so 1e-15 is kept and -0 counts as
		/// zero.
		/// </summary>
		private bool IsDoubleValueZero(ISpecialProgramValue programValue)
		{
			if (programValue is SpecialProgramDoubleValue doubleValue)
			{
				return Math.Abs(doubleValue.Value) == 0;
			}
			return false;
		}

		/// <summary>
		/// Negative means a number below zero or a machine value with Positive false; operations
		/// always count as non-negative.
		/// </summary>
		private bool ValueIsNegative(ISpecialProgramValue specialProgramValue)
		{
			if (specialProgramValue is SpecialProgramDoubleValue doubleValue)
			{
				return doubleValue.Value < 0;
			}
			else if (specialProgramValue is SpecialProgramMachineValue machineValue)
			{
				return !machineValue.Positive;
			}
			return false;
		}

		/// <summary>
		/// Returns a new negated leaf: numbers keep IsScaling, and machine values keep Value and
		/// flip Positive. Operations and any other type come back unchanged.
		/// </summary>
		private ISpecialProgramValue GetNegativeSpecialProgramValue(ISpecialProgramValue specialValue)
		{

			if (specialValue is SpecialProgramDoubleValue doubleValue)
			{
				return new SpecialProgramDoubleValue(-doubleValue.Value, doubleValue.IsScaling);
			}
			else if (specialValue is SpecialProgramMachineValue machineValue)
			{
				return new SpecialProgramMachineValue(machineValue.Value, !machineValue.Positive);
			}
			return specialValue;
		}
	}
}
