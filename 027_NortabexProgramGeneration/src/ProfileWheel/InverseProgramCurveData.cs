/*
 * Keeps NC curves, the TCP track curves they come from, and for each NC curve the index of its
 * track curve, as three lists that must stay aligned. ChangeDirection reverses all three together.
 * Add appends another instance and offsets its indices past this one's highest index.
 * InsertAtStart puts another instance in front and offsets this one's indices past the other's
 * highest index, so indices keep rising from start to end. The lists are mutated in place, and the
 * track constructor keeps the caller's list rather than copying it.
 */
namespace Nortabex.ProgramGeneration.ProfileWheel;

using System.Collections.Generic;
using System.Linq;
using Geometry.Common;
using Geometry.Core.Classes.Curves;
using Geometry.Core.Extensions;
using Geometry.Core.Tools;
using Tools;

/// <summary>
/// Helper class holding the program curves together with the data about the original track
/// </summary>
public class InverseProgramCurveData
{
    public InverseProgramCurveData()
    {
        // Starts with empty lists so Add and InsertAtStart can be called on a fresh instance.
        this.NumericalControlCurves = new List<INumericalControlCurve>();
        this.TcpTrack = new List<IContourCurve>();
        this.NcCurveCorrespondingTcpTrackCurveIndex = new List<int>();
    }

    public InverseProgramCurveData(List<IContourCurve> trackCurves)
    {
        this.NumericalControlCurves = ProgramGenerationTools.CreateINumericalControlCurves(trackCurves, NcCurveType.Profile);
        this.TcpTrack = trackCurves;
        // The indices simply count the track curves, so three track curves give [0, 1, 2].
        this.NcCurveCorrespondingTcpTrackCurveIndex = trackCurves.Select((c, i) => i).ToList();
    }

    public List<IContourCurve> TcpTrack { get; set; }

    public List<INumericalControlCurve> NumericalControlCurves { get; set; }

    public List<int> NcCurveCorrespondingTcpTrackCurveIndex { get; set; }

    public void ChangeDirection()
    {
        this.NumericalControlCurves = this.NumericalControlCurves.ChangeDirection();
        this.TcpTrack = this.TcpTrack.ReverseList();
        // The index list is reversed through CorrespondingIndexTools so it still matches the
        // reversed curve lists.
        this.NcCurveCorrespondingTcpTrackCurveIndex = CorrespondingIndexTools.ChangeDirection(this.NcCurveCorrespondingTcpTrackCurveIndex);
    }

    public void Add(InverseProgramCurveData inverseProgramCurveData)
    {
        this.NumericalControlCurves.AddRange(inverseProgramCurveData.NumericalControlCurves);
        this.TcpTrack.AddRange(inverseProgramCurveData.TcpTrack);

        // The highest index comes from this instance's own index list, which has not yet been
        // extended by the appended data.
        var indexMax = CorrespondingIndexTools.HighestCorrespondingIndex(this.NcCurveCorrespondingTcpTrackCurveIndex);
        this.NcCurveCorrespondingTcpTrackCurveIndex.AddRange(CorrespondingIndexTools.Shift(inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex, indexMax));
    }

    public void InsertAtStart(InverseProgramCurveData inverseProgramCurveData)
    {
        this.NumericalControlCurves.InsertRange(0, inverseProgramCurveData.NumericalControlCurves);
        this.TcpTrack.InsertRange(0, inverseProgramCurveData.TcpTrack);

        var indexMax = CorrespondingIndexTools.HighestCorrespondingIndex(inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex);
        // This instance's indices are shifted by the incoming data's highest index first, then the
        // incoming indices are placed in front unchanged.
        this.NcCurveCorrespondingTcpTrackCurveIndex = CorrespondingIndexTools.Shift(this.NcCurveCorrespondingTcpTrackCurveIndex, indexMax);
        this.NcCurveCorrespondingTcpTrackCurveIndex.InsertRange(0, inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex);
    }
}
