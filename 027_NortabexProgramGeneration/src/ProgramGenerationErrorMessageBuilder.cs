using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Localization;

namespace Nortabex.ProgramGeneration
{
   /// <summary>
   /// Maps each error to a localization key. Errors without an entry fall back to the enum name.
   /// </summary>
   public static class ProgramGenerationErrorMessageBuilder
   {
      /// <summary>
      /// A new dictionary is built on every access. LocalizeError reads it twice per call.
      /// </summary>
      private static Dictionary<ProgramGenerationError, string> Dictionary => new Dictionary<ProgramGenerationError, string>
      {
         {ProgramGenerationError.NoElementsFound, "error.noElementsFound"},
         {ProgramGenerationError.InvalidElements, "error.invalidElements"},
         {ProgramGenerationError.ContourNotClosed, "error.ContNotClose"},
         {ProgramGenerationError.SortContourFailed, "error.sortContFailed"},
         {ProgramGenerationError.RotationCenterOutsideOfContour, "rotCentOutsideOfCont.sortContFailed"},
         {ProgramGenerationError.RotationAxisOutsideWorkpiece, "error.RotationAxisOutsideWorkpiece"},
         {ProgramGenerationError.RoundingSplinesFailed, "error.RoundingSplinesFailed"},
         {ProgramGenerationError.ContourWithInnerCorners, "error.contHasInnerCorners"},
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
            ProgramGenerationError.StartOrEndNotCorrectHorizontalOrVertical,
            "error.StartOrEndNotHorizontalOrVertical"
         },
         {
            ProgramGenerationError.WheelProtrusionGreaterEqualsPrePosition,
            "error.startAllowanceGreaterEqualPrePosition"
         },
         {
            ProgramGenerationError.CuttingRadiusGreaterThanPreposition,
            "error.cuttingRadiusGreaterThanPrePosition"
         },
         {ProgramGenerationError.NoWorkpieceStartPointFound, "error.noStartPntFound"},
         {ProgramGenerationError.SelfintersectionProfile, "error.selfintersection"},
         {
            ProgramGenerationError.IntersectionBetweenStartEndProfile,
            "error.IntersectionBetweenStartEndProfile"
         },
         {
            ProgramGenerationError.ProfileTooShort,
            "error.ProfileTooShort"
         },
         {
            ProgramGenerationError.NoDresserSelected,
            "error.noDresserSelected"
         },
         {
            ProgramGenerationError.StartPointNotReachable,
            "error.MachiningAtStartPointNotPossible"
         },
         {ProgramGenerationError.EndPointNotReachable, "error.MachiningAtEndPointNotPossible"},
         {ProgramGenerationError.ZCoordinatesEncountered, "error.ContainsZComponents"},
         {ProgramGenerationError.RssEqualsRwsMin, "error.RSSEqualsRWSmin"},
         {ProgramGenerationError.RssRwsMinMismatch, "error.RSSGreaterThanOrEqualsRWSmin"},
         {ProgramGenerationError.RoughingCurvesNotInWheel, "error.RoughingCurvesNotInWheel"},
         {
            ProgramGenerationError.PrePositionGreaterEqualSafetyPosition,
            "error.prePositionGreaterEqualSafetyPosition"
         },
         {ProgramGenerationError.UnknownError, "error.unknownError"},
         { ProgramGenerationError.CannotRough, "error.CannotRough" },
         { ProgramGenerationError.PrimaryDresserNotUsed, "msg.PrimaryDresserNotUsed" },
         {ProgramGenerationError.SecondDresserNotUsed, "msg.SecondDresserNotUsed"}
      };

      public static string LocalizeError(ILocalizer localizer, ProgramGenerationError error)
      {
         // The key is checked first so that an unmapped error returns the enum name instead of
         // throwing KeyNotFoundException.
         var isFound = Dictionary.Keys.Any(x => x == error);
         if (!isFound)
         {
            return error.ToString();
         }
         var errorMessage = Dictionary[error];
         return localizer.Localize(errorMessage);
      }
   }
}
