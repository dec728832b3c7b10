/*
 * Emits C# constructor source text that rebuilds special program points and value trees. Dispatch
 * goes through ISpecialProgramValue to the double, machine or operation overload. Operations
 * format their operands through the same ToCode overloads, so nested operations become nested
 * constructor calls. Unrecognized value or operation types give an empty string.
 */
namespace Nortabex.Geometry.Core.Extensions
{
   using System;
   using System.Globalization;

   using Nortabex.Geometry.Common;
   using Nortabex.Geometry.Core.Classes;
   using Nortabex.Geometry.Core.Classes.SpecialProgramValue;

   public static class SpecialProgramValueExtensions
   {
      public static string ToCode(this ISpecialProgramPoint point, int digits = 16)
      {
         return $"new SpecialProgramPoint({point.RootPoint.ToCode(digits)}, {ToCode(point.SpecialProgramValueX)}, {ToCode(point.SpecialProgramValueY)})";
      }

      public static string ToCode(this ISpecialProgramValue programValue, int digits = 16)
      {
         switch (programValue)
         {
            case SpecialProgramDoubleValue doubleValue:
               return ToCode(doubleValue, digits);
            case SpecialProgramMachineValue machineValue:
               return ToCode(machineValue);
            case ISpecialProgramValueOperation operation:
               return ToCode(operation, digits);
            default:
               return string.Empty;
         }
      }

      public static string ToCode(this SpecialProgramDoubleValue doubleValue, int digits = 16)
      {
         // With fewer than 16 digits the value is rounded first, so 2.34567 at 3 digits becomes
         // 2.346. Otherwise the full invariant-culture text is written.
         string valueString = digits < 16
                                 ? Math.Round(doubleValue.Value, digits).ToInvariantCultureString()
                                 : doubleValue.Value.ToString(CultureInfo.InvariantCulture);

         string isScaling =
            doubleValue.IsScaling
               ? "true"
               : "false";

         return $"new SpecialProgramDoubleValue({valueString},{isScaling})";
      }

      public static string ToCode(this SpecialProgramMachineValue machineValue)
      {
         // Writes the enum member name after NcConstant and a lower-case true or false, matching
         // C# literal syntax.
         return $"new SpecialProgramMachineValue(NcConstant.{machineValue.Value}, {machineValue.Positive.ToString().ToLower()})";
      }

      public static string ToCode(this ISpecialProgramValueOperation operation, int digits = 16)
      {
         switch (operation)
         {
            case SpecialProgramValueAddition addition:
               return ToCode(addition, digits);
            case SpecialProgramValueSubtraction subtraction:
               return ToCode(subtraction, digits);
            case SpecialProgramValueMultiplication multiplication:
               return ToCode(multiplication, digits);
            case SpecialProgramValueDivision division:
               return ToCode(division, digits);
            default:
               return string.Empty;
         }
      }

      /// <summary>
      /// For example, 1.5 non-scaling plus 2 scaling becomes new SpecialProgramValueAddition(new
      /// SpecialProgramDoubleValue(1.5,false), new SpecialProgramDoubleValue(2,true)).
      /// </summary>
      public static string ToCode(this SpecialProgramValueAddition addition, int digits = 16)
      {
         return $"new SpecialProgramValueAddition({ToCode(addition.ValueLeft, digits)}, {ToCode(addition.ValueRight, digits)})";
      }

      public static string ToCode(this SpecialProgramValueSubtraction subtraction, int digits = 16)
      {
         return $"new SpecialProgramValueSubtraction({ToCode(subtraction.ValueLeft, digits)}, {ToCode(subtraction.ValueRight, digits)})";
      }

      public static string ToCode(this SpecialProgramValueMultiplication multiplication, int digits = 16)
      {
         return $"new SpecialProgramValueMultiplication({ToCode(multiplication.ValueLeft, digits)}, {ToCode(multiplication.ValueRight, digits)})";
      }

      public static string ToCode(this SpecialProgramValueDivision division, int digits = 16)
      {
         return $"new SpecialProgramValueDivision({ToCode(division.ValueLeft, digits)}, {ToCode(division.ValueRight, digits)})";
      }
   }
}
