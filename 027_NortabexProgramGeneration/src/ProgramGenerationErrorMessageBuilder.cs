/*
 * Turns a program generation error into a user message. A fixed table maps error values to
 * localization keys. LocalizeError looks the error up and passes the key to the supplied
 * localizer. If the error has no entry, it returns the enum name unchanged instead.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.Localization;

namespace Nortabex.ProgramGeneration
{
   public static class ProgramGenerationErrorMessageBuilder
   {
      /// <summary>
      /// This property is expression-bodied, so every read returns a newly built dictionary. The
      /// values are resource keys handed to the localizer, not display text. Most keys start with
      /// error, but the two dresser-profile entries use the msg prefix. Only errors listed here are
      /// ever localized; any other value passes through as its enum name.
      /// </summary>
      private static Dictionary<ProgramGenerationError, string> Dictionary => new Dictionary<ProgramGenerationError, string>
      {
         {ProgramGenerationError.NoElements, "error.noElementsFound"},
         {ProgramGenerationError.InvalidElements, "error.invalidElements"},
         {ProgramGenerationError.ContourNotClosed, "error.ContNotClose"},
         {ProgramGenerationError.SortingContourFailed, "error.sortContFailed"},
         {ProgramGenerationError.RotationCenterOutsideOfContour, "rotCentOutsideOfCont.sortContFailed"},
         {ProgramGenerationError.RotationAxisOutsideWorkpiece, "error.RotationAxisOutsideWorkpiece"},
         {ProgramGenerationError.RoundingSplinesFailed, "error.RoundingSplinesFailed"},
         {ProgramGenerationError.InnerCorners, "error.contHasInnerCorners"},
         {
            ProgramGenerationError.InnerCornerDetectionFailed,
            "error.InnerCornerDetectionFailed"
         },
         {
            ProgramGenerationError.StartOrEndElementNotALine,
            "error.StartOrEndElementNotALine"
         },
         {
            ProgramGenerationError.NoPerpendicularIntersection,
            "error.noPerpInterBetwBegEleXAxis"
         },
         {
            ProgramGenerationError.GrindingWheelTooLarge,
            "error.GrindingWheelTooLarge"
         },
         {
            ProgramGenerationError.NoHorizontalOrVerticalStartOrEnd,
            "error.StartOrEndNotHorizontalOrVertical"
         },
         {
            ProgramGenerationError.StartAllowanceGreaterEqualPrePosition,
            "error.startAllowanceGreaterEqualPrePosition"
         },
         {
            ProgramGenerationError.CuttingRadiusGreaterThanPrePosition,
            "error.cuttingRadiusGreaterThanPrePosition"
         },
         {ProgramGenerationError.NoStartPointFound, "error.noStartPntFound"},
         {ProgramGenerationError.Selfintersection, "error.selfintersection"},
         {
            ProgramGenerationError.IntersectionBetweenStartEndProfile,
            "error.IntersectionBetweenStartEndProfile"
         },
         {
            ProgramGenerationError.ProfileTooShort,
            "error.ProfileTooShort"
         },
         {
            ProgramGenerationError.NoDresserDefined,
            "error.noDresserSelected"
         },
         {
            ProgramGenerationError.NoContactAtStartPoint,
            "error.MachiningAtStartPointNotPossible"
         },
         {ProgramGenerationError.NoContactAtEndPoint, "error.MachiningAtEndPointNotPossible"},
         {ProgramGenerationError.ContainsZComponents, "error.ContainsZComponents"},
         {ProgramGenerationError.RSSEqualsRWSmin, "error.RSSEqualsRWSmin"},
         {ProgramGenerationError.RSSGreaterThanOrEqualsRWSmin, "error.RSSGreaterThanOrEqualsRWSmin"},
         {ProgramGenerationError.RoughingCurvesNotInWheel, "error.RoughingCurvesNotInWheel"},
         {
            ProgramGenerationError.PrePositionGreaterEqualSafetyPosition,
            "error.prePositionGreaterEqualSafetyPosition"
         },
         {ProgramGenerationError.UnknownError, "error.unknownError"},
         { ProgramGenerationError.CannotRough, "error.CannotRough" },
         { ProgramGenerationError.NoProfileForPrimaryDresser, "msg.PrimaryDresserNotUsed" },
         {ProgramGenerationError.NoProfileForSecondaryDresser, "msg.SecondDresserNotUsed"}
      };

      /// <summary>
      /// Example: NoError has no entry, so it comes back as the plain string "NoError" and the
      /// localizer is not called. Selfintersection maps to "error.selfintersection", and the result
      /// is whatever text the localizer returns for that key. The localizer is used only when the
      /// table holds the error.
      /// </summary>
      public static string LocalizeError(ILocalizer localizer, ProgramGenerationError error)
      {
         // The key test runs first, so an error missing from the table never reaches the indexer,
         // which would throw KeyNotFoundException.
         var isFound = Dictionary.Keys.Any(x => x == error);
         if (!isFound)
         {
            // The fallback is the raw enum name, not localized text. Adding an error value without
            // a table entry therefore shows its identifier to the user.
            return error.ToString();
         }
         var errorMessage = Dictionary[error];
         return localizer.Localize(errorMessage);
      }
   }
}
