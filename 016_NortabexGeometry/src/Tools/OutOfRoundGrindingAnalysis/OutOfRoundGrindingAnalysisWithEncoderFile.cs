using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Dividing;

namespace Nortabex.Geometry.Tools.OutOfRoundGrindingAnalysis
{
  /// <summary>
  /// Predicts the ground shape from a recorded machine track read from file, not from a generated
  /// path.
  /// </summary>
  public class OutOfRoundGrindingAnalysisWithEncoderFile : OutOfRoundGrindingAnalysis
  {
    public OutOfRoundGrindingAnalysisWithEncoderFile(bool externalGrinding,
                                                     bool behindCenter,
                                                     double actualWheelDiameter,
                                                     double centerHeightError,
                                                     double offsetInX,
                                                     List<ICurve> nominalContour,
                                                     double workpieceAllowance,
                                                     string filePath,
                                                     double cAxisOffset,
                                                     bool readNominalValues,
                                                     IIntersectionDetector intersectionDetector)
      : base(actualWheelDiameter, externalGrinding, behindCenter, actualWheelDiameter, centerHeightError, offsetInX, nominalContour, workpieceAllowance, intersectionDetector)
    {
      FilePath = filePath;
      CAxisOffset = cAxisOffset;
      ReadNominaValues = readNominalValues;
    }

    private string FilePath { get; }
    private double CAxisOffset { get; }
    private bool ReadNominaValues { get; }

    /// <summary>
    /// Main function to analyse the out of round.
    /// </summary>
    /// <returns>
    /// A list of points describing the ground profile.
    /// The X- and Y- components are the points' position in space while the Z-component is the calculated radial lift.
    /// In case an empty list is returned an error occurred. <see cref="GrindingAnalysis.Error"/> holds the most recent error.
    /// </returns>
    [ExcludedFromCodeAnalysis]
    public override List<IPoint> GetGroundWorkpiece()
    {
      Error = GrindingAnalysisError.NoError;

      // Nominal curves must be checked and arranged before use; any error here stops the analysis
      // with an empty result.
      List<ICurve> nominalContour = CheckAndArrangeNominalCurves();
      if (Error != GrindingAnalysisError.NoError)
      {
        return new List<IPoint>();
      }

      var workpieceTrackPoints = 
        OutOfRoundGrindingAnalysisTools.GetTrackPointsFromFile(FilePath, CAxisOffset, ReadNominaValues);
      // An empty X list is the only sign of a failed import, so the error code is set here.
      if (workpieceTrackPoints.Item1.Count == 0)
      {
        Error = GrindingAnalysisError.ErrorReadingFile;
        return new List<IPoint>();
      }

      var workpieceRaw = OutOfRoundGrindingAnalysisTools.MakeRawWorkpiecePoints(nominalContour, WorkpieceAllowance, ExternalGrinding);

      // The start point of the first nominal curve serves as reference for the ground result.
      return Grind(workpieceTrackPoints.Item1, workpieceTrackPoints.Item2, workpieceRaw, nominalContour.First().StartPoint);
    }
  }
}
