/*
 * Turns an ISpecialProgramValue expression tree into one NC expression string.
 * GetSpecialValueString first runs the tree through the injected optimizer, then renders it
 * recursively: number leaves go through the value converter, machine leaves through the NC
 * constant dictionary, and operations become "left op right" with grouping brackets chosen by
 * WithBrackets. Negative leaves get the negative-value brackets, which are removed again when the
 * whole expression is a single leaf.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.PostProcessor.Classes.Brackets;

namespace Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue
{
    public class SpecialProgramValueConverter
    {
        public SpecialProgramValueConverter(
            IValueConverter valueConverter,
            Dictionary<NcConstant, string> ncConstantString,
            IBrackets brackets,
            IBrackets negativeValueBrackets,
            SpecialProgramValueOptimizer specialProgramValueOptimizer)
        {
            ValueConverter = valueConverter;
            // Only these four operation types can be rendered; MapSpecialValueOperation indexes
            // this by runtime type, so any other ISpecialProgramValueOperation type throws
            // KeyNotFoundException.
            OperationString = new Dictionary<System.Type, string>()
            {
                { typeof(SpecialProgramValueAddition), " + " },
                { typeof(SpecialProgramValueSubtraction), " - " },
                { typeof(SpecialProgramValueMultiplication), " * " },
                { typeof(SpecialProgramValueDivision), " / " }
            };
            NcConstantString = ncConstantString;
            Brackets = brackets;
            NegativeValueBrackets = negativeValueBrackets;
            SpecialProgramValueOptimizer = specialProgramValueOptimizer;
        }

        private IValueConverter ValueConverter { get; }

        private Dictionary<System.Type, string> OperationString { get; }

        private Dictionary<NcConstant, string> NcConstantString { get; }

        private IBrackets Brackets { get; }

        private IBrackets NegativeValueBrackets { get; }

        private SpecialProgramValueOptimizer SpecialProgramValueOptimizer { get; }

        public string GetSpecialValueString(ISpecialProgramValue specialValue)
        {
            // Optimization runs once on the whole tree before rendering, so the bracket check
            // below looks at the optimized root, not the value passed in.
            specialValue = SpecialProgramValueOptimizer.Optimize(specialValue);
            string valueAsString = GetSpecialValueStringPrivate(specialValue);

            // A lone negative leaf does not need its negative brackets, so they are dropped: with
            // square brackets, a machine value rendered as "[-" + name + "]" becomes "-" + name.
            // Operations keep their inner brackets, and NoBrackets skips this step.
            void RemoveOuterBracketsIfOnlyOneValue()
            {
                if (specialValue is ISpecialProgramValueOperation || NegativeValueBrackets is NoBrackets)
                {
                    return;
                }

                // Only the first character of each bracket string is used, and TrimStart/TrimEnd
                // remove every repeat of it at the ends, not just one.
                valueAsString = valueAsString.TrimStart(NegativeValueBrackets.OpeningBracket[0]);
                valueAsString = valueAsString.TrimEnd(NegativeValueBrackets.ClosingBracket[0]);
            }

            RemoveOuterBracketsIfOnlyOneValue();

            return valueAsString;
        }

        /// <summary>
        /// Recursive dispatch used for the root and for each operand; a value of none of the three
        /// kinds renders as an empty string.
        /// </summary>
        private string GetSpecialValueStringPrivate(ISpecialProgramValue specialValue)
        {
            switch (specialValue)
            {
                case SpecialProgramDoubleValue doubleValue:
                    return MapSpecialDoubleValue(doubleValue);
                case SpecialProgramMachineValue machineValue:
                    return MapSpecialMachineValue(machineValue);
                case ISpecialProgramValueOperation operation:
                    return MapSpecialValueOperation(operation);
                default:
                    return string.Empty;
            }
        }

        private string MapSpecialValueOperation(ISpecialProgramValueOperation operation)
        {
            var valueString = string.Empty;

            // Each operand uses the grouping brackets, not the negative-value ones, e.g. an
            // addition under a multiplication gives "(a + b) * c" with round brackets.
            var withBrackets = WithBrackets(operation.ValueLeft, operation);
            valueString += (withBrackets ? Brackets.OpeningBracket : string.Empty)
                           + GetSpecialValueStringPrivate(operation.ValueLeft) + (withBrackets ? Brackets.ClosingBracket : string.Empty);

            valueString += OperationString[operation.GetType()];

            withBrackets = WithBrackets(operation.ValueRight, operation);
            valueString += (withBrackets ? Brackets.OpeningBracket : string.Empty)
                           + GetSpecialValueStringPrivate(operation.ValueRight) + (withBrackets ? Brackets.ClosingBracket : string.Empty);

            return valueString;
        }

        /// <summary>
        /// Sums and differences are bracketed under subtraction, multiplication and division but
        /// not under addition. A product is bracketed only as the right operand of a division, and
        /// a division is bracketed under any division on either side. Any other operation type is
        /// always bracketed, and leaves never are.
        /// </summary>
        private bool WithBrackets(ISpecialProgramValue specialProgramValue, ISpecialProgramValueOperation parent)
        {
            switch (specialProgramValue)
            {
                case SpecialProgramValueAddition _:
                case SpecialProgramValueSubtraction _:
                    switch (parent)
                    {
                        case SpecialProgramValueSubtraction _:
                        case SpecialProgramValueMultiplication _:
                        case SpecialProgramValueDivision _:
                            return true;
                        default:
                            return false;
                    }
                case SpecialProgramValueMultiplication _:
                    switch (parent)
                    {
                        case SpecialProgramValueDivision _ when parent.ValueRight.Equals(specialProgramValue):
                        // to avoid a calculation like a / (b * c) (Iso: (a / (b * c))) => Bracket has to used
                            return true;
                        default:
                            return false;
                    }
                case SpecialProgramValueDivision _:
                    switch (parent)
                    {
                        case SpecialProgramValueDivision _:
                            return true;
                        default:
                            return false;
                    }
                case ISpecialProgramValueOperation _:
                    return true;
                default:
                    return false;
            }
        }

        private string MapSpecialDoubleValue(SpecialProgramDoubleValue doubleValue)
        {
            // A negative number is wrapped in the negative-value brackets; IsScaling picks
            // ScalableDoubleToString instead of DoubleToString.
            string returnString = doubleValue.Value < 0 ? NegativeValueBrackets.OpeningBracket : string.Empty;
            if (doubleValue.IsScaling)
            {
                returnString += ValueConverter.ScalableDoubleToString(doubleValue.Value);
            }
            else
            {
                returnString += ValueConverter.DoubleToString(doubleValue.Value);
            }

            returnString += doubleValue.Value < 0 ? NegativeValueBrackets.ClosingBracket : string.Empty;

            return returnString;
        }

        private string MapSpecialMachineValue(SpecialProgramMachineValue machineValue)
        {
            // A negative machine value is written as opening bracket, minus sign, constant name,
            // closing bracket; a constant missing from the dictionary throws KeyNotFoundException.
            return (machineValue.Positive ? string.Empty : NegativeValueBrackets.OpeningBracket + "-")
                   + NcConstantString[machineValue.Value]
                   + (machineValue.Positive ? string.Empty : NegativeValueBrackets.ClosingBracket);
        }
    }
}
