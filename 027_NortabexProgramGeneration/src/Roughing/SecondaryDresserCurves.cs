/*
 * Holds a secondary dresser's prepared initial and target curves next to their modified versions
 * from roughing. The constructor copies the prepared lists into new lists. The modified curves,
 * type and flag stay unset until UpdateWithModifiedCurves or the setters assign them.
 * UpdateWithModifiedCurves copies the roughing curves' initial and target profiles into new lists
 * and takes their start/end type and standard-profile flag.
 */
namespace Nortabex.ProgramGeneration.Roughing;

using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;

public class SecondaryDresserCurves
{
    public SecondaryDresserCurves(
        List<IContourCurve> preparedInitialCurves,
        List<IContourCurve> preparedTargetCurves)
    {
        this.PreparedInitialCurves = preparedInitialCurves.ToList();
        this.PreparedTargetCurves = preparedTargetCurves.ToList();
    }

    public List<IContourCurve> PreparedTargetCurves { get; }

    public List<IContourCurve> PreparedInitialCurves { get; }

    public List<IContourCurve> ModifiedTargetCurves { get; set; }

    public List<IContourCurve> ModifiedInitialCurves { get; set; }

    public bool IsStandardInitialProfile { get; set; }

    public TypeOfModifiedStartEnd TypeOfModifiedStartEnd { get; set; }

    public void UpdateWithModifiedCurves(IRoughingCurves roughingCurves)
    {
        this.ModifiedInitialCurves = roughingCurves.InitialProfile.ToList();
        this.ModifiedTargetCurves = roughingCurves.TargetProfile.ToList();
        this.TypeOfModifiedStartEnd = roughingCurves.TypeOfModifiedStartEnd;
        this.IsStandardInitialProfile = roughingCurves.IsStandardInitialProfile;
    }
}
