/*
 * Rounds the inner corners of a chain of contour curves with arcs of one fixed radius, for closed
 * contours with wrap-around and for open ones. Round repeats passes over a working copy until a
 * pass changes nothing or fails, while RoundOnce runs a single pass. Each pass gathers runs of
 * consecutive inner corners and builds a provisional arc per corner. It merges neighbouring
 * corners whose arcs intersect, so the curve between them is dropped, then replaces each remaining
 * corner with a trimmed first curve, an arc and a trimmed second curve. Integer IDs travel in a
 * list parallel to the contour so each new arc can be traced to the raw curves it joins.
 * Comparisons between raw and rounded contours are computed lazily on first access.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools;
using Nortabex.OCCTools.Collections;
using Nortabex.Geometry.Common;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Holds the input contour, the settings and the result; RawContour is never modified, and
    /// RoundedContour holds the output of the last pass, or an empty list after a failure.
    /// </summary>
    public class RoundInnerCornersContourCurves
    {
        #region Enums

        /// <summary>
        /// Outcome of the last Round or RoundOnce call; each of those calls resets it to NoError
        /// before doing any work.
        /// </summary>
        public enum RoundingError
        {
            NoError,
            /// <summary>
            /// Set when RoundingRadius is zero or negative; no pass runs and RoundedContour keeps
            /// whatever it held before.
            /// </summary>
            RadiusEqualsOrLessZero,
            /// <summary>
            /// Set when RoundInnerCorner yields no curves or when any exception escapes a pass;
            /// RoundedContour is then replaced with an empty list.
            /// </summary>
            RoundingFailed,
        }

        #endregion

        #region Fields

        /// <summary>
        /// Supplies the inner-corner test applied to every adjacent pair of curves, and the start
        /// and end point query used to validate results in RoundInnerCorner.
        /// </summary>
        private readonly GeomAdaptorToolCollection _toolColl = new GeomAdaptorToolCollection();
        /// <summary>
        /// Working contour of the current pass; it starts as a copy of RawContour and is replaced
        /// by each successful pass's output, so later passes round the already rounded contour.
        /// </summary>
        private List<ContourCurve> _tmpContour;
        /// <summary>
        /// Corner points, taken as the end point of the first curve of each corner pair, recorded
        /// only during the first pass (Steps == 0).
        /// </summary>
        private List<gp.gp_Pnt> _innerCorners;
        /// <summary>
        /// IDs of the curves in _tmpContour, index for index; copied from m_NewIDList at the start
        /// of each pass.
        /// </summary>
        private List<int> _tmpIDList;
        /// <summary>
        /// IDs being built for the pass output; every add to the output curve list is paired with
        /// an add here, so the two lists stay parallel.
        /// </summary>
        private List<int> m_NewIDList;
        /// <summary>
        /// First ID handed to an arc, equal to RawContour.Count; IDs below it name raw curves, IDs
        /// from it upward name arcs.
        /// </summary>
        private int _startID;
        /// <summary>
        /// Next arc ID to hand out; it is incremented once for every arc that is accepted.
        /// </summary>
        private int _currentID;
        /// <summary>
        /// Flat list of triples (raw start curve, arc ID, raw end curve), one per accepted arc in
        /// arc ID order, so the triple of arc ID k begins at index (k - _startID) * 3.
        /// </summary>
        private List<int> _startIDRoundingIDEndID;
        /// <summary>
        /// Accumulates setup time of RoundInnerCorner across all calls; it is started and stopped
        /// but never reset.
        /// </summary>
        private readonly Stopwatch watch2 = new Stopwatch();
        private List<Comparison> _comparisonsNormalToRaw;
        private List<Comparison> _comparisonsNormalToRounding;
        /// <summary>
        /// Cleared by each rounding call, so the comparison properties recompute against the new
        /// RoundedContour.
        /// </summary>
        private bool _comparisonDone;

        /// <summary>
        /// Gates the step header and partial timing lines written to the console; the per-run total
        /// time line is written regardless.
        /// </summary>
        private bool _printInfos = false;

        #endregion

        #region Properties

        /// <summary>
        /// Provides the drawing plane, tolerance and inner-corner angle limit used by every
        /// calculation; the constructor fills it with default settings.
        /// </summary>
        public CalculationSettings Settings { get; set; }
        public List<ContourCurve> RawContour { get; private set; }
        public List<ContourCurve> RoundedContour { get; private set; }
        /// <summary>
        /// Distance used both for the offset curves and for every arc; values of zero or below stop
        /// a rounding call with an error.
        /// </summary>
        public double RoundingRadius { get; private set; }
        public TypeOfContour TypeOfContour { get; private set; }
        /// <summary>
        /// After Round, true when any pass changed the contour; after RoundOnce, true only if that
        /// single pass accepted an arc.
        /// </summary>
        public bool ModificationDone { get; private set; }
        /// <summary>
        /// Number of passes that finished without throwing; the passes also read it to know whether
        /// they are the first.
        /// </summary>
        public int Steps { get; private set; }
        public RoundingError Error { get; private set; }

        /// <summary>
        /// Computed lazily: the first read after a rounding call runs CompareRoundings, which needs
        /// RoundedContour to be set, and fills both comparison lists at once.
        /// </summary>
        public List<Comparison> ComparisonsNormalToRaw
        {
            get
            {
                if (!_comparisonDone)
                    CompareRoundings();
                return _comparisonsNormalToRaw;
            }
        }

        public List<Comparison> ComparisonsNormalToRounding
        {
            get
            {
                if (!_comparisonDone)
                    CompareRoundings();
                return _comparisonsNormalToRounding;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the input list itself rather than a copy; no geometry work happens until Round or
        /// RoundOnce is called.
        /// </summary>
        public RoundInnerCornersContourCurves(List<ContourCurve> rawContour, TypeOfContour type, double roundingRadius)
        {
            Settings = new CalculationSettings();
            RawContour = rawContour;
            RoundingRadius = roundingRadius;
            TypeOfContour = type;
        }

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Repeats passes until one makes no change or an error occurs; each pass works on the
        /// previous pass's output, so arcs added earlier can be rounded again against their
        /// neighbours.
        /// </summary>
        public void Round()
        {
            Error = RoundingError.NoError;
            _comparisonDone = false;
            if (RoundingRadius <= 0)
            {
                Error = RoundingError.RadiusEqualsOrLessZero;
                return;
            }

            // IDs restart from the raw curves on every call, so lineage triples from an earlier
            // call are discarded.
            SetIDs();
            
            // Each call restarts from RawContour; the list is copied but the curve objects are
            // shared with it.
            _tmpContour = new List<ContourCurve>(RawContour);
            Steps = 0;
            do
            {
                try
                {
                    DoRounding();
                    // Counted only after DoRounding returns, so a pass that throws does not raise
                    // Steps.
                    Steps++;
                }
                catch
                {
                    // Any exception from a pass becomes RoundingFailed with an empty result, which
                    // also ends the loop through the Error check.
                    Error = RoundingError.RoundingFailed;
                    RoundedContour = new List<ContourCurve>();
                }
            } while (ModificationDone && Error == RoundingError.NoError);

            // Without an error the loop only exits after a pass leaves ModificationDone false, so
            // the flag is set back to true when an earlier pass did change the contour. Example:
            // passes 1 and 2 add arcs, pass 3 adds none, Steps is 3 and the flag is restored.
            if (Steps > 1)
                ModificationDone = true;
        }

        /// <summary>
        /// Runs a single pass with the same reset, ID numbering and error handling as Round; each
        /// call starts again from RawContour.
        /// </summary>
        public void RoundOnce()
        {
            Error = RoundingError.NoError;
            _comparisonDone = false;
            if (RoundingRadius <= 0)
            {
                Error = RoundingError.RadiusEqualsOrLessZero;
                return;
            }

            SetIDs();

            _tmpContour = new List<ContourCurve>(RawContour);
            Steps = 0;
            try
            {
                DoRounding();
                Steps++;
            }
            catch
            {
                Error = RoundingError.RoundingFailed;
                RoundedContour = new List<ContourCurve>();
            }
        }

        /// <summary>
        /// Numbers the raw curves 0 to Count - 1 and makes the first arc ID equal to Count; with 4
        /// raw curves the first arc gets ID 4 and the lineage list starts empty.
        /// </summary>
        private void SetIDs()
        {
            m_NewIDList = new List<int>();
            int i;
            for (i = 0; i < RawContour.Count; i++)
            {
                m_NewIDList.Add(i);
            }
            _startID = i;
            _currentID = i;
            _startIDRoundingIDEndID = new List<int>();
        }

        /// <summary>
        /// Picks the wrap-around pass for closed contours and the linear pass for open ones; any
        /// other TypeOfContour value makes the pass do nothing.
        /// </summary>
        private void DoRounding()
        {
            switch (TypeOfContour)
            {
                case TypeOfContour.Closed:
                    DoOORRounding();
                    break;
                case TypeOfContour.Open:
                    DoProfileRounding();
                    break;
            }
        }

        /// <summary>
        /// One pass over a closed contour: walks the curves, gathers each maximal run of inner
        /// corners, including a run that wraps from the last curve to the first, and rebuilds the
        /// contour with arcs in place of those corners. Curves outside runs are copied with their
        /// IDs. When a run wraps, its trailing part is counted in tmp and the walk stops tmp curves
        /// early, so those curves are not visited twice.
        /// </summary>
        private void DoOORRounding()
        {
            if (_printInfos)
                Console.WriteLine("******************" + Steps + "********************");

            // Times run handling within this pass; it is started on the first inner corner and
            // never stopped, so the printed figures are cumulative for the pass.
            var watch = new Stopwatch();
            var watch1 = 0;

            //updatet ids
            _tmpIDList = new List<int>(m_NewIDList);
            m_NewIDList = new List<int>();

            //Elemente die im blend curve replacement verwendet werden
            var bcrelements = new List<int>();
            // IDs of the curves in the current run, kept parallel to
            // roundInnerCornerContourCurves.
            List<int> innerCornerEndId;

            var bcrElementsFinal = new List<int>();

            // Reset per pass and set to true only when an arc is accepted, which is what keeps
            // Round looping.
            ModificationDone = false;
            //die originalen countour curves plus die neuen Kurven im Inner Corner
            var tmpCc = new List<ContourCurve>();

            //die plus kurven
            var BCR = new List<ContourCurve>();
            var tmpBCR = new List<ContourCurve>();
            var newIDs = new List<int>();
            ContourCurve CC2 = null;
            List<int> srtIDs = new List<int>();
            List<int> endIDs = new List<int>();
            
            var roundInnerCornerContourCurves = new List<ContourCurve>();
            // Index of the last curve; pairs are (i, i + 1) for i below count, plus the closing
            // pair (count, 0).
            var count = _tmpContour.Count - 1;
            // Number of inner-corner pairs in the run that ends at the last curve; those tail
            // curves are handled with the run that starts at index 0.
            var tmp = 0;
            // Set when the closing pair is an inner corner, so the last curve belongs to the first
            // run and must not be appended after the walk.
            var firstSameAsLast = false;

            if (Steps == 0)
                _innerCorners = new List<gp.gp_Pnt>();

            var i = 0;
            // Also stops as soon as Error is set, which any RoundInnerCorner call can do,
            // including the provisional ones.
            while (i < count - tmp && Error == RoundingError.NoError)
            {
                // Per-run working lists are rebuilt at every position, so nothing carries over
                // from one run to the next.
                BCR = new List<ContourCurve>();
                newIDs = new List<int>();
                tmpBCR = new List<ContourCurve>();
                bcrelements = new List<int>();
                bcrElementsFinal = new List<int>();
                srtIDs = new List<int>();
                endIDs = new List<int>();
                innerCornerEndId = new List<int>();
                roundInnerCornerContourCurves = new List<ContourCurve>();

                // At index 0 the closing pair (last, first) is tested as well, so a run can start
                // from the wrap.
                if ((i == 0 && _toolColl.InnerCorner(_tmpContour[_tmpContour.Count - 1].Curve.GaCurve, _tmpContour[0].Curve.GaCurve, Settings.BoundaryAngleInnerCorner)) || _toolColl.InnerCorner(_tmpContour[i].Curve.GaCurve, _tmpContour[i + 1].Curve.GaCurve, Settings.BoundaryAngleInnerCorner))
                {
                    watch.Start();
                    if (i == 0)
                    {
                        if (_toolColl.InnerCorner(_tmpContour[_tmpContour.Count - 1].Curve.GaCurve, _tmpContour[0].Curve.GaCurve, Settings.BoundaryAngleInnerCorner))
                        {
                            // Counts backwards how many consecutive pairs ending at the last curve
                            // are inner corners, stopping at count when every pair is one.
                            // Example: five curves with inner corners at 3|4 and 4|0 give tmp = 1,
                            // since pair 2|3 is not an inner corner.
                            for ( ; tmp < count && _toolColl.InnerCorner(_tmpContour[count - tmp - 1].Curve.GaCurve, _tmpContour[count - tmp].Curve.GaCurve, Settings.BoundaryAngleInnerCorner); tmp++)
                            {
                            }

                            // With no inner tail pair, the run starts with just the last curve,
                            // which the closing pair joins to curve 0.
                            if (tmp == 0)
                            {
                                roundInnerCornerContourCurves.Add(_tmpContour[_tmpContour.Count - 1]);
                                innerCornerEndId.Add(_tmpIDList[_tmpContour.Count - 1]);
                            }

                            firstSameAsLast = true;
                        }

                        if (tmp > 0)
                        {
                            // Puts the tail curves count - tmp through count at the front of the
                            // run, so in the example curves 3 and 4 come first.
                            for (var j = count - tmp; j <= count; j++)
                            {
                                roundInnerCornerContourCurves.Add(_tmpContour[j]);
                                innerCornerEndId.Add(_tmpIDList[j]);
                            }
                        }

                        // When tmp equals count every pair is an inner corner and the tail already
                        // holds all curves from 0, so curve 0 is not added twice.
                        if (count != tmp)
                        {
                            roundInnerCornerContourCurves.Add(_tmpContour[i]);
                            innerCornerEndId.Add(_tmpIDList[i]);
                        }
                    }

                    // Extends the run forward while pairs stay inner corners; the bound count -
                    // tmp keeps it off the tail curves already taken. The loop leaves i on the
                    // last curve of the run. Continuing the example with an inner corner at 0|1,
                    // the run becomes 3, 4, 0, 1 and i stops at 1.
                    for (; i < count - tmp && _toolColl.InnerCorner(_tmpContour[i].Curve.GaCurve, _tmpContour[i + 1].Curve.GaCurve, Settings.BoundaryAngleInnerCorner); i++)
                    {
                        // Adds the first curve only when the run is still empty, that is, when the
                        // run starts here rather than at the wrap.
                        if (roundInnerCornerContourCurves.Count == 0)
                        {
                            roundInnerCornerContourCurves.Add(_tmpContour[i]);
                            innerCornerEndId.Add(_tmpIDList[i]);
                        }

                        roundInnerCornerContourCurves.Add(_tmpContour[i + 1]);
                        innerCornerEndId.Add(_tmpIDList[i + 1]);
                    }


                    if (_printInfos)
                        Console.WriteLine("Time for inner corner segment list " + (watch.ElapsedMilliseconds - watch1) + "ms");
                    watch1 = (int)watch.ElapsedMilliseconds;


                    //Liste für Start und Endelemente 
                    for (var j = 0; j < roundInnerCornerContourCurves.Count - 1; j++)
                    {
                        // Pair j joins run curves j and j + 1; start index, start ID, end index
                        // and end ID go into four parallel lists, and a provisional arc is
                        // computed so neighbouring arcs can be tested for overlap.
                        bcrelements.Add(j);
                        srtIDs.Add(innerCornerEndId[j]);
                        bcrElementsFinal.Add(j + 1);
                        endIDs.Add(innerCornerEndId[j + 1]);

                        CC2 = RoundInnerCorner(roundInnerCornerContourCurves[j], roundInnerCornerContourCurves[j + 1]).ContourCurve;
                        BCR.Add(CC2);
                    }
                    //falls es sich um das Ende des Kontur handelt, vorerst ebenfalls so behandeln
                    if (tmp == count)
                    {
                        // When the whole contour is one run, the closing pair from the last curve
                        // back to curve 0 is added too; its end index 0 is smaller than its start,
                        // which later steps use to recognise it.
                        bcrelements.Add(count);
                        srtIDs.Add(innerCornerEndId[count]);
                        bcrElementsFinal.Add(0);
                        endIDs.Add(innerCornerEndId[0]);

                        CC2 = RoundInnerCorner(roundInnerCornerContourCurves[count], roundInnerCornerContourCurves[0]).ContourCurve;
                        BCR.Add(CC2);
                    }

                    // Corner points are recorded only in the first pass, so they refer to corners
                    // of the raw contour.
                    if (Steps == 0)
                        for (var j = 0; j < bcrelements.Count; j++)
                        {
                            _innerCorners.Add(((Point)roundInnerCornerContourCurves[bcrelements[j]].Curve.EndPoint).GpPoint);
                        }

                    //Remove NotNeeded ContourCurves
                    for (var j = 0; j < BCR.Count; j++)
                    {
                        // If the provisional arcs of two neighbouring corners intersect, both arcs
                        // cannot be kept on the curve between them, so the two corners merge into
                        // one pair that skips that curve, and its arc is recomputed. Example:
                        // pairs (0,1) and (1,2) with crossing arcs become pair (0,2), and curve 1
                        // is left out of the output.
                        var intersectionPointGps = new List<gp.gp_Pnt>();
                        if (j < BCR.Count - 1)
                        {
                            intersectionPointGps = new Intersection(BCR[j].Curve.GaCurve, BCR[j + 1].Curve.GaCurve).IntersectionPoints;
                        }
                        else if (count == tmp)
                        {
                            // For the closing pair, the last arc is tested against the first,
                            // carrying the check around the contour.
                            intersectionPointGps = new Intersection(BCR[j].Curve.GaCurve, BCR[0].Curve.GaCurve).IntersectionPoints;
                        }
                        if (intersectionPointGps.Count == 0)
                            continue;

                        if (j < BCR.Count - 1)
                        {
                            // Drops the start of pair j + 1 and the end of pair j, which splices
                            // the two pairs into one running from pair j's start to pair j + 1's
                            // end; one BCR entry is removed and the survivor is replaced by the
                            // new arc.
                            bcrelements.RemoveRange(j + 1, 1);
                            srtIDs.RemoveRange(j + 1, 1);
                            bcrElementsFinal.RemoveRange(j, 1);
                            endIDs.RemoveRange(j, 1);
                            BCR.RemoveRange(j, 1);
                            CC2 = RoundInnerCorner(roundInnerCornerContourCurves[bcrelements[j]], roundInnerCornerContourCurves[bcrElementsFinal[j]]).ContourCurve;
                            BCR[j] = CC2;
                        }
                        else if (j > 0 && count == tmp)
                        {
                            // The last pair absorbs the first: it takes over pair 0's end, pair 0
                            // is removed, and the lists shift left, so the merged pair now sits at
                            // j - 1. Example: pairs (0,1), (1,2), (2,0) with crossing last and
                            // first arcs become (1,2), (2,1).
                            bcrElementsFinal[bcrElementsFinal.Count - 1] = bcrElementsFinal[0];
                            endIDs[endIDs.Count - 1] = endIDs[0];
                            bcrelements.RemoveRange(0, 1);
                            srtIDs.RemoveRange(0, 1);
                            bcrElementsFinal.RemoveRange(0, 1);
                            endIDs.RemoveRange(0, 1);
                            BCR.RemoveRange(0, 1);
                            CC2 = RoundInnerCorner(roundInnerCornerContourCurves[bcrelements[j - 1]], roundInnerCornerContourCurves[bcrElementsFinal[j - 1]]).ContourCurve;
                            BCR[j - 1] = CC2;
                        }
                        // Restarts the scan from the first pair after every merge, since a
                        // recomputed arc can now cross its other neighbour; each merge removes one
                        // pair.
                        j = -1;
                    }

                    if (_printInfos)
                    {
                        Console.WriteLine("Time for start end element list " + (watch.ElapsedMilliseconds - watch1) + "ms");
                        Console.WriteLine("Time for rounding part in function rounding " + watch2.ElapsedMilliseconds + "ms");
                    }
                    watch1 = (int)watch.ElapsedMilliseconds;
                    // Emits three entries per pair (start curve, arc, end curve) with matching
                    // IDs, so the joining loop below can rely on positions modulo 3.
                    for (var j = 0; j < bcrelements.Count; j++)
                    {
                        List<ContourCurve> roundingContourCurves;
                        // For neighbouring run curves, or the wrapped closing pair, the corner is
                        // tested again; if it is not an inner corner, both curves pass through
                        // unchanged with null and ID -1 in the arc slot, which keeps the triples
                        // aligned.
                        if (bcrElementsFinal[j] - bcrelements[j] == 1 || bcrElementsFinal[j] < bcrelements[j])
                        {
                            if (!_toolColl.InnerCorner(roundInnerCornerContourCurves[bcrelements[j]].Curve.GaCurve,
                                roundInnerCornerContourCurves[bcrElementsFinal[j]].Curve.GaCurve, Settings.BoundaryAngleInnerCorner))
                            {
                                roundingContourCurves = new List<ContourCurve>
                                {
                                    roundInnerCornerContourCurves[bcrelements[j]],
                                    null,
                                    roundInnerCornerContourCurves[bcrElementsFinal[j]]
                                };
                                tmpBCR.AddRange(roundingContourCurves);
                                newIDs.Add(srtIDs[j]);
                                newIDs.Add(-1);
                                newIDs.Add(endIDs[j]);
                                continue;
                            }
                        }
                        // Computes the final arc for the pair, which after merging may span
                        // several run curves; the curves between bcrelements[j] and
                        // bcrElementsFinal[j] are not emitted at all.
                        var roundedInnerCorner = RoundInnerCorner(roundInnerCornerContourCurves[bcrelements[j]],
                            roundInnerCornerContourCurves[bcrElementsFinal[j]]);
                        roundingContourCurves = roundedInnerCorner.ToList();
                        CC2 = roundedInnerCorner.ContourCurve;

                        //wenn kein Error aufgetreten ist
                        if (roundingContourCurves.Count != 0)
                        {
                            //Flag zum weiter rechnen
                            ModificationDone = true;

                            // Registers the new arc under _currentID; its lineage triple maps the
                            // pair's start and end IDs back to raw curves, so an arc next to
                            // earlier arcs still records raw curves at its ends.
                            tmpBCR.AddRange(roundingContourCurves);
                            newIDs.Add(srtIDs[j]);
                            newIDs.Add(_currentID);
                            newIDs.Add(endIDs[j]);
                            // Example with 4 raw curves: arc 4 joins curves 1 and 2; when a later
                            // pass rounds between arc 4 and curve 3, GetStartElement(4) returns 1,
                            // so the new triple reads (1, 5, 3).
                            _startIDRoundingIDEndID.Add(GetStartElement(srtIDs[j]));
                            _startIDRoundingIDEndID.Add(_currentID);
                            _startIDRoundingIDEndID.Add(GetEndElement(endIDs[j]));
                            _currentID++;
                        }
                        else
                        {
                            // An empty result aborts the whole pass; the rest of the run is not
                            // rounded and the pass result is cleared below.
                            Error = RoundingError.RoundingFailed;
                            break;
                        }

                    }
                    if (_printInfos)
                        Console.WriteLine("Time for rounding element list " + (watch.ElapsedMilliseconds - watch1) + "ms");
                    watch1 = (int)watch.ElapsedMilliseconds;
                    // Flattens the triples into the output. Neighbouring triples share a curve:
                    // the end entry of one (position 2 mod 3) is that curve trimmed at its start,
                    // and the next start entry is the same curve trimmed at its end. The two are
                    // joined into one curve from the first's start parameter to the second's end
                    // parameter. Null entries and entries whose curve was consumed are skipped.
                    for (var j = 0; j < tmpBCR.Count; j++)
                    {
                        // When the run covers every curve and closes with an inner corner, the
                        // first entry, the first run curve trimmed only at its end, is skipped
                        // here, because it is joined with the closing triple's end entry at the
                        // end of the loop.
                        if (roundInnerCornerContourCurves.Count == _tmpContour.Count & j == 0 & _toolColl.InnerCorner(roundInnerCornerContourCurves[roundInnerCornerContourCurves.Count - 1].Curve.GaCurve, roundInnerCornerContourCurves[0].Curve.GaCurve, Settings.BoundaryAngleInnerCorner))
                            j++;

                        if (tmpBCR[j] != null && tmpBCR[j].Curve != null && tmpBCR[j].Curve.GaCurve != null)
                        {
                            if (j < tmpBCR.Count - 1)
                            {
                                // (j + 1) % 3 == 0 marks an end entry followed by the next
                                // triple's start entry; the joined curve is built on a clone, and
                                // j is advanced past the start entry it absorbed.
                                if ((j + 1) % 3 == 0 && tmpBCR[j + 1].Curve != null && tmpBCR[j + 1].Curve.GaCurve != null)
                                {
                                    tmpCc.Add(tmpBCR[j].Clone());
                                    tmpCc[tmpCc.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(tmpCc[tmpCc.Count - 1].Curve, new GeomAdaptor.GeomAdaptor_Curve(tmpBCR[j].Curve.GaCurve.Curve(),
                                        tmpBCR[j].Curve.Start, tmpBCR[j + 1].Curve.End));
                                    m_NewIDList.Add(newIDs[j]);
                                    j++;
                                }
                                else
                                {
                                    // An end entry whose neighbour has no curve, or a start or arc
                                    // entry, is emitted as it is.
                                    tmpCc.Add(tmpBCR[j]);
                                    m_NewIDList.Add(newIDs[j]);
                                }
                            }
                            else
                            {
                                // The very last entry has no following entry to join with.
                                tmpCc.Add(tmpBCR[j]);
                                m_NewIDList.Add(newIDs[j]);
                            }
                        }
                        // Closing step for a run around the whole contour: once j reaches the last
                        // triple, its arc and end entry are emitted. The end entry, trimmed at its
                        // start, is extended to the end parameter of the skipped first entry, and
                        // j is pushed past the end to stop the loop.
                        if (roundInnerCornerContourCurves.Count == _tmpContour.Count & j > tmpBCR.Count - 4 & _toolColl.InnerCorner(roundInnerCornerContourCurves[roundInnerCornerContourCurves.Count - 1].Curve.GaCurve, roundInnerCornerContourCurves[0].Curve.GaCurve, Settings.BoundaryAngleInnerCorner))
                        {
                            if (tmpBCR[tmpBCR.Count - 2].Curve?.GaCurve != null)
                            {
                                tmpCc.Add(tmpBCR[tmpBCR.Count - 2]);
                                m_NewIDList.Add(newIDs[newIDs.Count - 2]);
                            }

                            if (tmpBCR[tmpBCR.Count - 1].Curve?.GaCurve != null)
                            {
                                tmpCc.Add(tmpBCR[tmpBCR.Count - 1]);
                                tmpCc[tmpCc.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(tmpCc[tmpCc.Count - 1].Curve, new GeomAdaptor.GeomAdaptor_Curve(tmpBCR[tmpBCR.Count - 1].Curve.GaCurve.Curve(),
                                    tmpBCR[tmpBCR.Count - 1].Curve.Start, tmpBCR[0].Curve.End));
                                m_NewIDList.Add(newIDs[newIDs.Count - 1]);
                            }
                            j = tmpBCR.Count + 10;
                        }

                    }
                    if (_printInfos)
                    {
                        Console.WriteLine("Time for end rounding " + (watch.ElapsedMilliseconds - watch1) + "ms");
                    }

                    Console.WriteLine("Total Time Rounding Step " + Steps + " " + watch.ElapsedMilliseconds + "ms");
                    // Moves past the last curve of the run, which the joining loop already
                    // emitted.
                    i++;
                }
                else
                {
                    // A curve that does not start an inner corner is copied with its ID unchanged.
                    tmpCc.Add(_tmpContour[i]);
                    m_NewIDList.Add(_tmpIDList[i]);
                    i++;
                }
            }
            // Appends the last curve unless a run already took it: a wrapping run contains it
            // (firstSameAsLast), and a run ending on it leaves i one past count - tmp.
            if (i == count - tmp && !firstSameAsLast)
            {
                tmpCc.Add(_tmpContour[i]);
                m_NewIDList.Add(_tmpIDList[i]);
            }

            //bleibt der error beim rounding stehen wird der letzte kontur gelöscht
            if (Error != RoundingError.NoError)
            {
                // A failed pass clears the result and ModificationDone, which stops Round;
                // _tmpContour keeps the previous pass's curves.
                RoundedContour = new List<ContourCurve>();
                ModificationDone = false;
                return;
            }

            // The output becomes the next pass's input; both are separate list copies of tmpCc
            // that share the curve objects.
            _tmpContour = new List<ContourCurve>(tmpCc);
            RoundedContour = new List<ContourCurve>(tmpCc);
        }

        /// <summary>
        /// One pass over an open contour: the same run gathering, arc merging, triple building and
        /// joining as the closed pass, without the closing pair, the wrap-around run or the tail
        /// count.
        /// </summary>
        private void DoProfileRounding()
        {
            if (_printInfos)
                Console.WriteLine("******************" + Steps + "********************");

            var watch = new Stopwatch();
            var watch1 = 0;

            //updatet ids
            _tmpIDList = new List<int>(m_NewIDList);
            m_NewIDList = new List<int>();

            //Elemente die im blend curve replacement verwendet werden
            var bcrelements = new List<int>();
            List<int> innerCornerEndId;

            var bcrElementsFinal = new List<int>();

            ModificationDone = false;

            //die originalen countour curves plus die neuen Kurven im Inner Corner
            var tmpCc = new List<ContourCurve>();

            //die plus kurven
            var BCR = new List<ContourCurve>();
            var tmpBCR = new List<ContourCurve>();
            var newIDs = new List<int>();
            ContourCurve CC2 = null;
            List<int> srtIDs = new List<int>();
            List<int> endIDs = new List<int>();
            List<ContourCurve> roundInnerCornerContourCurves = new List<ContourCurve>();
            // Index of the last curve; in an open contour the last and first curves are never
            // tested as a pair.
            var count = _tmpContour.Count - 1;
            if (Steps == 0)
                _innerCorners = new List<gp.gp_Pnt>();

            var i = 0;
            while (i < count && Error == RoundingError.NoError)
            {
                BCR = new List<ContourCurve>();
                newIDs = new List<int>();
                tmpBCR = new List<ContourCurve>();
                bcrelements = new List<int>();
                bcrElementsFinal = new List<int>();
                srtIDs = new List<int>();
                endIDs = new List<int>();
                innerCornerEndId = new List<int>();
                roundInnerCornerContourCurves = new List<ContourCurve>();

                // A run starts where curves i and i + 1 meet at an inner corner; otherwise curve i
                // is copied as it is.
                if (_toolColl.InnerCorner(_tmpContour[i].Curve.GaCurve, _tmpContour[i + 1].Curve.GaCurve, Settings.BoundaryAngleInnerCorner))
                {
                    watch.Start();
                    // Collects the maximal run starting at i and leaves i on its last curve.
                    // Example: inner corners at 1|2 and 2|3 of five curves give the run 1, 2, 3
                    // with i = 3, and the i++ after the run moves to 4.
                    for (; i < count && _toolColl.InnerCorner(_tmpContour[i].Curve.GaCurve, _tmpContour[i + 1].Curve.GaCurve, Settings.BoundaryAngleInnerCorner); i++)
                    {
                        if (roundInnerCornerContourCurves.Count == 0)
                        {
                            roundInnerCornerContourCurves.Add(_tmpContour[i]);
                            innerCornerEndId.Add(_tmpIDList[i]);
                        }

                        roundInnerCornerContourCurves.Add(_tmpContour[i + 1]);
                        innerCornerEndId.Add(_tmpIDList[i + 1]);
                    }


                    if (_printInfos)
                        Console.WriteLine("Time for inner corner segment list " + (watch.ElapsedMilliseconds - watch1) + "ms");
                    watch1 = (int)watch.ElapsedMilliseconds;


                    //Liste für Start und Endelemente 
                    for (var j = 0; j < roundInnerCornerContourCurves.Count - 1; j++)
                    {
                        // Pair j joins run curves j and j + 1 and gets a provisional arc for the
                        // overlap test.
                        bcrelements.Add(j);
                        srtIDs.Add(innerCornerEndId[j]);
                        bcrElementsFinal.Add(j + 1);
                        endIDs.Add(innerCornerEndId[j + 1]);

                        CC2 = RoundInnerCorner(roundInnerCornerContourCurves[j], roundInnerCornerContourCurves[j + 1]).ContourCurve;
                        BCR.Add(CC2);
                    }

                    // Corner points are recorded only in the first pass, as the end point of each
                    // pair's first curve.
                    if (Steps == 0)
                        for (var j = 0; j < bcrelements.Count; j++)
                        {
                            _innerCorners.Add(((Point)roundInnerCornerContourCurves[bcrelements[j]].Curve.EndPoint).GpPoint);
                        }

                    //Remove NotNeeded ContourCurves
                    for (var j = 0; j < BCR.Count; j++)
                    {
                        var intersectionPointGps = new List<gp.gp_Pnt>();
                        if (j < BCR.Count - 1)
                        {
                            // Only neighbouring arcs are compared; the last arc has no successor,
                            // so it never triggers a merge.
                            intersectionPointGps = new Intersection(BCR[j].Curve.GaCurve, BCR[j + 1].Curve.GaCurve).IntersectionPoints;
                        }
                        if (intersectionPointGps.Count == 0)
                            continue;

                        if (j < BCR.Count - 1)
                        {
                            // Splices pairs j and j + 1 into one that skips their shared curve and
                            // recomputes its arc; the scan then restarts from the first pair.
                            bcrelements.RemoveRange(j + 1, 1);
                            srtIDs.RemoveRange(j + 1, 1);
                            bcrElementsFinal.RemoveRange(j, 1);
                            endIDs.RemoveRange(j, 1);
                            BCR.RemoveRange(j, 1);
                            CC2 = RoundInnerCorner(roundInnerCornerContourCurves[bcrelements[j]], roundInnerCornerContourCurves[bcrElementsFinal[j]]).ContourCurve;
                            BCR[j] = CC2;
                        }
                        j = -1;
                    }

                    if (_printInfos)
                    {
                        Console.WriteLine("Time for start end element list " + (watch.ElapsedMilliseconds - watch1) + "ms");
                        Console.WriteLine("Time for rounding part in function rounding " + watch2.ElapsedMilliseconds + "ms");
                    }
                    watch1 = (int)watch.ElapsedMilliseconds;
                    for (var j = 0; j < bcrelements.Count; j++)
                    {
                        List<ContourCurve> roundingContourCurves;
                        // Same passthrough as the closed pass: a neighbouring pair that is not an
                        // inner corner keeps both curves, with null and ID -1 in the arc slot.
                        if (bcrElementsFinal[j] - bcrelements[j] == 1 || bcrElementsFinal[j] < bcrelements[j])
                        {
                            if (!_toolColl.InnerCorner(roundInnerCornerContourCurves[bcrelements[j]].Curve.GaCurve,
                                roundInnerCornerContourCurves[bcrElementsFinal[j]].Curve.GaCurve, Settings.BoundaryAngleInnerCorner))
                            {
                                roundingContourCurves = new List<ContourCurve>();
                                roundingContourCurves.Add(roundInnerCornerContourCurves[bcrelements[j]]);
                                roundingContourCurves.Add(null);
                                roundingContourCurves.Add(roundInnerCornerContourCurves[bcrElementsFinal[j]]);
                                tmpBCR.AddRange(roundingContourCurves);
                                newIDs.Add(srtIDs[j]);
                                newIDs.Add(-1);
                                newIDs.Add(endIDs[j]);
                                continue;
                            }
                        }
                        // Rounds the pair, possibly across curves dropped by the merge step.
                        var roundedInnerCorner = RoundInnerCorner(roundInnerCornerContourCurves[bcrelements[j]],
                            roundInnerCornerContourCurves[bcrElementsFinal[j]]);
                        roundingContourCurves = roundedInnerCorner.ToList();
                        CC2 = roundedInnerCorner.ContourCurve;

                        //wenn kein Error aufgetreten ist
                        if (roundingContourCurves.Count != 0)
                        {
                            //Flag zum weiter rechnen
                            ModificationDone = true;

                            // Records the arc's ID and its lineage triple resolved to raw curves,
                            // then advances the next arc ID.
                            tmpBCR.AddRange(roundingContourCurves);
                            newIDs.Add(srtIDs[j]);
                            newIDs.Add(_currentID);
                            newIDs.Add(endIDs[j]);
                            _startIDRoundingIDEndID.Add(GetStartElement(srtIDs[j]));
                            _startIDRoundingIDEndID.Add(_currentID);
                            _startIDRoundingIDEndID.Add(GetEndElement(endIDs[j]));
                            _currentID++;
                        }
                        else
                        {
                            // An empty result aborts the pass; the result list is cleared below.
                            Error = RoundingError.RoundingFailed;
                            break;
                        }
                    }
                    if (_printInfos)
                        Console.WriteLine("Time for rounding element list " + (watch.ElapsedMilliseconds - watch1) + "ms");
                    watch1 = (int)watch.ElapsedMilliseconds;
                    // Joins the shared curve of neighbouring triples as in the closed pass; with
                    // no closing pair there is no special handling of the first or last entry.
                    for (var j = 0; j < tmpBCR.Count; j++)
                    {
                        if (tmpBCR[j] != null && tmpBCR[j].Curve != null && tmpBCR[j].Curve.GaCurve != null)
                        {
                            if (j < tmpBCR.Count - 1)
                            {
                                if ((j + 1) % 3 == 0 && tmpBCR[j + 1].Curve?.GaCurve != null)
                                {
                                    tmpCc.Add(tmpBCR[j].Clone());
                                    tmpCc[tmpCc.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(tmpCc[tmpCc.Count - 1].Curve, new GeomAdaptor.GeomAdaptor_Curve(tmpBCR[j].Curve.GaCurve.Curve(),
                                        tmpBCR[j].Curve.Start, tmpBCR[j + 1].Curve.End));
                                    m_NewIDList.Add(newIDs[j]);
                                    j++;
                                }
                                else
                                {
                                    tmpCc.Add(tmpBCR[j]);
                                    m_NewIDList.Add(newIDs[j]);
                                }
                            }
                            else
                            {
                                tmpCc.Add(tmpBCR[j]);
                                m_NewIDList.Add(newIDs[j]);
                            }
                        }
                    }
                    if (_printInfos)
                    {
                        Console.WriteLine("Time for end rounding " + (watch.ElapsedMilliseconds - watch1) + "ms");
                    }

                    Console.WriteLine("Total Time Rounding Step " + Steps + " " + watch.ElapsedMilliseconds + "ms");
                    i++;
                }
                else
                {
                    tmpCc.Add(_tmpContour[i]);
                    m_NewIDList.Add(_tmpIDList[i]);
                    i++;
                }
            }
            // Appends the final curve when no run ended on it; a run ending there leaves i at
            // count + 1.
            if (i == count)
            {
                tmpCc.Add(_tmpContour[i]);
                m_NewIDList.Add(_tmpIDList[i]);
            }

            //bleibt der error beim rounding stehen wird der letzte kontur gelöscht
            if (Error != RoundingError.NoError)
            {
                // A failed pass clears the result and ModificationDone, which stops Round.
                RoundedContour = new List<ContourCurve>();
                ModificationDone = false;
                return;
            }

            // The output becomes the next pass's input, as separate list copies sharing the curve
            // objects.
            _tmpContour = new List<ContourCurve>(tmpCc);
            RoundedContour = new List<ContourCurve>(tmpCc);
        }

        /// <summary>
        /// Follows arc IDs back to the raw curve at the start of the chain: an arc ID indexes its
        /// lineage triple, whose first entry is resolved again; IDs below _startID are raw and
        /// returned as they are.
        /// </summary>
        private int GetStartElement(int startID)
        {
            if (startID >= _startID)
            {
                // Each arc owns three entries, so with _startID 4, arc ID 6 starts at index (6 -
                // 4) * 3 = 6.
                var index = (startID - _startID) * 3;
                return GetStartElement(_startIDRoundingIDEndID[index]);
            }
            return startID;
        }

        /// <summary>
        /// Mirror of GetStartElement using the third entry of each triple, so the result is the raw
        /// curve at the end of the chain.
        /// </summary>
        private int GetEndElement(int endID)
        {
            if (endID >= _startID)
            {
                // The + 2 selects the end entry; with _startID 4, arc ID 5 reads index (5 - 4) * 3
                // + 2 = 5.
                var index = (endID - _startID) * 3 + 2;
                return GetEndElement(_startIDRoundingIDEndID[index]);
            }
            return endID;
        }

        /// <summary>
        /// Replaces the corner between curve1 and curve2 with an arc of RoundingRadius and wraps
        /// the arc together with either three curves (curve1 trimmed or dropped, the arc, curve2
        /// trimmed or dropped) or none. A small state machine in lessF picks a construction and
        /// falls back through cases 1, 2 and 3 until one produces curves. An empty list means
        /// failure and also sets Error on the instance, even for provisional calls made while
        /// merging.
        /// </summary>
        public RoundedInnerCorner RoundInnerCorner(ContourCurve curve1, ContourCurve curve2)
        {
            ContourCurve cc = null;

            #region Variables

            var curveList = new List<ContourCurve>() { curve1, curve2 };
            var contourCurves =
                new List<ContourCurve>();
            var PntsOnCurve1AndCurve2OffsetCurves = new List<gp.gp_Pnt>();
            gp.gp_Pnt PntOnCurve1,
                PntOnCurve2;

            var firstPar = 0d;
            var vecOnC1 = new gp.gp_Vec();
            var secondPar = 0d;
            var vecOnC2 = new gp.gp_Vec();
            // Selects the construction case; the value 4 ends the loop below.
            var lessF = 0;
            var geomCircle = new Geom.Geom_Circle(new gp.gp_Circ());

            var c1 = new GeomAdaptor.GeomAdaptor_Curve();
            var c2 = new GeomAdaptor.GeomAdaptor_Curve();
            var baseDir = Settings.Plane.Axis().Direction();
            var nrmlVec = new gp.gp_Vec(baseDir);
            var xVec = new gp.gp_Vec(Settings.Plane.XAxis().Direction());
            // Offset curves built with RoundingRadius and the plane normal; a point lying on both
            // offsets is where an arc of that radius can meet both curves.
            var offsetCurve = new OffsetCurve(RoundingRadius, new gp.gp_Vec(Settings.Plane.Axis().Direction()));

            var boundCourve1 = offsetCurve.GetOffsetCurve(curve1.Curve.GaCurve);
            var boundCurve2 = offsetCurve.GetOffsetCurve(curve2.Curve.GaCurve);
            watch2.Start();
            var isAlreadyCalculated = false;

            #endregion

            // Both curves are arcs of exactly RoundingRadius whose offset starts and ends at the
            // same point within 1e-8, so the offsets are not intersected and case 3 builds the arc
            // from their outer end points.
            if (curve1.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle &&
                curve1.Curve.GaCurve.Circle().Radius() == RoundingRadius &&
                boundCourve1.Value(boundCourve1.FirstParameter()).Distance(boundCourve1.Value(boundCourve1.LastParameter())) < 1e-8 &&
                curve2.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle &&
                curve2.Curve.GaCurve.Circle().Radius() == RoundingRadius &&
                boundCurve2.Value(boundCurve2.FirstParameter()).Distance(boundCurve2.Value(boundCurve2.LastParameter())) < 01e-8)
            {
                lessF = 3;
            }
            else if (curve1.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle &&
                curve1.Curve.GaCurve.Circle().Radius() == RoundingRadius &&
                boundCourve1.Value(boundCourve1.FirstParameter()).Distance(boundCourve1.Value(boundCourve1.LastParameter())) < 01e-8)
            {
                // Only curve1 qualifies: start with case 1, which centres the arc RoundingRadius
                // away from curve1's start point.
                lessF = 1;
            }
            else if (curve2.Curve.GaCurve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle &&
                curve2.Curve.GaCurve.Circle().Radius() == RoundingRadius &&
                boundCurve2.Value(boundCurve2.FirstParameter()).Distance(boundCurve2.Value(boundCurve2.LastParameter())) < 01e-8)
            {
                // Only curve2 qualifies: start with case 2, which centres the arc RoundingRadius
                // away from curve2's end point.
                lessF = 2;
            }
            else
            {
                // Normal case: intersect the two offsets; any intersection leads to case 0, none
                // falls back to case 1.
                PntsOnCurve1AndCurve2OffsetCurves = new Intersection(boundCourve1, boundCurve2).IntersectionPoints;
                lessF = PntsOnCurve1AndCurve2OffsetCurves.Count > 0 ? 0 : 1;
            }
            watch2.Stop();
            while (!isAlreadyCalculated)
            {
                switch (lessF)
                {
                    #region Both Curves max Anzahl an Schnittpunkte mit Rounding Radius offset

                    // The centre is the offset intersection nearest to curve1's end point, the
                    // corner itself, so intersections farther along the curves are not used.
                    case 0:
                        var tmpPntIntersectionPointToCurve2AtCurve1EndPoint = ((Point)curve1.Curve.EndPoint).GpPoint;
                        var bestIntIndex = 0;
                        var bestDistance = tmpPntIntersectionPointToCurve2AtCurve1EndPoint.Distance(PntsOnCurve1AndCurve2OffsetCurves[0]);
                        for (var i = 1; i < PntsOnCurve1AndCurve2OffsetCurves.Count; i++)
                        {
                            if (Math.Abs(tmpPntIntersectionPointToCurve2AtCurve1EndPoint.Distance(PntsOnCurve1AndCurve2OffsetCurves[i])) < bestDistance)
                            {
                                bestIntIndex = i;
                                bestDistance = Math.Abs(tmpPntIntersectionPointToCurve2AtCurve1EndPoint.Distance(PntsOnCurve1AndCurve2OffsetCurves[i]));
                            }
                        }

                        // The chosen centre is stored at index 0 and used as pntOnTrimC1 from here
                        // on.
                        PntsOnCurve1AndCurve2OffsetCurves[0] = PntsOnCurve1AndCurve2OffsetCurves[bestIntIndex];
                        var pntOnTrimC1 = PntsOnCurve1AndCurve2OffsetCurves[0];

                        #region calc first arc

                        // Projects the centre onto curve1 within its bounds; the foot of the
                        // projection is where the arc meets curve1.
                        var tmpGeomExtrema1 = new GeomAPI.GeomAPI_ProjectPointOnCurve(pntOnTrimC1, curve1.Curve.GaCurve.Curve(),
                            curve1.Curve.Start, curve1.Curve.End);
                        PntOnCurve1 = tmpGeomExtrema1.NearestPoint();
                        //get LowerDistanceParameters
                        vecOnC1 = new gp.gp_Vec(pntOnTrimC1, PntOnCurve1); //Vec vom offsetKurvenIntersection bis zur nearestPntst

                        var intIndex = 1;
                        // Searches the projection results for the nearest point to read its
                        // parameter; the loop has no upper bound and relies on the nearest point
                        // being among the results within Settings.Tolerance.
                        while (!tmpGeomExtrema1.Point(intIndex).IsEqual(PntOnCurve1, Settings.Tolerance))
                        {
                            intIndex++;
                        }

                        // Keeps curve1 from its start to the foot; when the foot is at the start,
                        // nothing of curve1 remains and c1 is null.
                        if (Math.Abs(curve1.Curve.Start - tmpGeomExtrema1.Parameter(intIndex)) > Settings.Tolerance)
                        {
                            c1 = new GeomAdaptor.GeomAdaptor_Curve(curve1.Curve.GaCurve.Curve(), curve1.Curve.Start,
                                tmpGeomExtrema1.Parameter(intIndex));
                        }
                        else
                        {
                            c1 = null;
                        }
                        tmpGeomExtrema1.Dispose();
                        #endregion

                        #region calc second arc

                        // Same projection for curve2, whose part from the foot to its end is kept.
                        var tmpGeomExtrema2 = new GeomAPI.GeomAPI_ProjectPointOnCurve(pntOnTrimC1, curve2.Curve.GaCurve.Curve(),
                            curve2.Curve.Start, curve2.Curve.End);
                        PntOnCurve2 = tmpGeomExtrema2.NearestPoint();
                        vecOnC2 = new gp.gp_Vec(pntOnTrimC1, PntOnCurve2);
                        // firstPar is the signed angle about the plane normal from the plane's X
                        // axis to the centre-to-curve2 direction, and secondPar the unsigned
                        // angle, 0 to pi, between the two centre-to-foot directions. Example: feet
                        // straight right and straight up of the centre give firstPar 0 and
                        // secondPar pi/2.
                        firstPar = xVec.AngleWithRef(vecOnC2, nrmlVec);
                        secondPar = vecOnC2.Angle(vecOnC1);
                        intIndex = 1;
                        while (!tmpGeomExtrema2.Point(intIndex).IsEqual(PntOnCurve2, Settings.Tolerance))
                        {
                            intIndex++;
                        }

                        var secondParameter = tmpGeomExtrema2.Parameter(intIndex);
                        tmpGeomExtrema2.Dispose();

                        // c2 is null when the foot lies at curve2's end.
                        if (Math.Abs(curve2.Curve.End - secondParameter) > Settings.Tolerance)
                        {
                            c2 = new GeomAdaptor.GeomAdaptor_Curve(curve2.Curve.GaCurve.Curve(), secondParameter,
                                curve2.Curve.End);
                        }
                        else
                        {
                            c2 = null;
                        }
                        #endregion

                        #region Count Data

                        // The arc's circle is centred on the chosen point in the drawing plane;
                        // the arc spans secondPar from firstPar and is reversed, and the checks in
                        // cases 1 and 2 expect the reversed arc to start on the first curve's side
                        // and end on the second curve's side.
                        geomCircle = new Geom.Geom_Circle(new gp.gp_Circ(new gp.gp_Ax2(pntOnTrimC1, Settings.Plane.Axis().Direction()), RoundingRadius));

                        cc = curve1.Clone();
                        // The arc is a clone of curve1 with Feed set to -1 and its own circular
                        // curve.
                        cc.Feed = -1;
                        cc.Curve = (CurveBase)CurveFactory.CreateCurve(new GeomAdaptor.GeomAdaptor_Curve(geomCircle, firstPar, firstPar + secondPar))
                            .Reverse();

                        // Output order is trimmed curve1, arc, trimmed curve2, which the callers'
                        // modulo-3 positions rely on.
                        contourCurves.Add(curve1.Clone());
                        contourCurves[contourCurves.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(contourCurves[contourCurves.Count - 1].Curve, c1);

                        contourCurves.Add(cc.Clone());

                        contourCurves.Add(curve2.Clone());
                        contourCurves[contourCurves.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(contourCurves[contourCurves.Count - 1].Curve, c2);

                        // Case 0 yields its result without any fallback.
                        lessF = 4;

                        #endregion

                        break;

                    #endregion

                    #region 1. Curve is radius der zweiten max ein Schnittpunkt

                    // Fallback where curve1 is the same-radius arc: the centre lies RoundingRadius
                    // from curve1's start point and on curve2's offset, found by intersecting a
                    // circle around that start with the offset. Only a single intersection is
                    // accepted, and curve1 is then replaced entirely by the arc.
                    case 1:
                        tmpPntIntersectionPointToCurve2AtCurve1EndPoint = ((Point)curve1.Curve.StartPoint).GpPoint;
                        var newCircle = new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp.gp_Circ(new gp.gp_Ax2(tmpPntIntersectionPointToCurve2AtCurve1EndPoint, baseDir),
                            RoundingRadius)).Edge();

                        var tempPoints = new Intersection(new BRepAdaptor.BRepAdaptor_Curve(newCircle).Curve(), boundCurve2)
                            .IntersectionPoints;
                        if (tempPoints.Count == 1)
                        {
                            PntsOnCurve1AndCurve2OffsetCurves = tempPoints;
                            pntOnTrimC1 = PntsOnCurve1AndCurve2OffsetCurves[0];

                            //pntOnTrimC1 on offset curve
                            #region calc second arc

                            vecOnC1 = new gp.gp_Vec(pntOnTrimC1, tmpPntIntersectionPointToCurve2AtCurve1EndPoint);
                            tmpGeomExtrema2 = new GeomAPI.GeomAPI_ProjectPointOnCurve(pntOnTrimC1, curve2.Curve.GaCurve.Curve(),
                                curve2.Curve.Start, curve2.Curve.End);
                            PntOnCurve2 = tmpGeomExtrema2.NearestPoint();
                            vecOnC2 = new gp.gp_Vec(pntOnTrimC1, PntOnCurve2);
                            firstPar = xVec.AngleWithRef(vecOnC2, nrmlVec);
                            secondPar = vecOnC2.Angle(vecOnC1);
                            intIndex = 1;
                            while (!tmpGeomExtrema2.Point(intIndex).IsEqual(PntOnCurve2, Settings.Tolerance))
                            {
                                intIndex++;
                            }

                            c2 = new GeomAdaptor.GeomAdaptor_Curve(curve2.Curve.GaCurve.Curve(), tmpGeomExtrema2.Parameter(intIndex),
                                curve2.Curve.End);
                            #endregion

                            #region Count Data

                            geomCircle = new Geom.Geom_Circle(new gp.gp_Circ(new gp.gp_Ax2(pntOnTrimC1, baseDir), RoundingRadius));
                            cc = curve1.Clone();
                            cc.Feed = -1;
                            cc.Curve = (CurveBase)CurveFactory.CreateCurve(new GeomAdaptor.GeomAdaptor_Curve(geomCircle, firstPar, firstPar + secondPar))
                                .Reverse();
                            // Accepts only a non-zero sweep whose end lands on the start of the
                            // kept part of curve2; curve1 stays as an entry with no curve, so
                            // there are still three positions.
                            if (secondPar > 0 && ((Point)cc.Curve.EndPoint).GpPoint.Distance(c2.Value(c2.FirstParameter())) < Settings.Tolerance)
                            {
                                contourCurves.Add(curve1.Clone());
                                contourCurves[contourCurves.Count - 1].Curve = null;
                                contourCurves.Add(cc.Clone());
                                contourCurves.Add(curve2.Clone());
                                contourCurves[contourCurves.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(contourCurves[contourCurves.Count - 1].Curve, c2);
                            }
                            #endregion
                        }

                        // Case 2 runs next in any event and may replace this result.
                        lessF = 2;
                        break;
                    #endregion

                    #region 2. Curve is randius der ersten max ein Schnittpunkt

                    // Mirror of case 1: the centre lies RoundingRadius from curve2's end point and
                    // on curve1's offset, and curve2 is replaced entirely by the arc.
                    case 2:
                        tmpPntIntersectionPointToCurve2AtCurve1EndPoint = ((Point)curve2.Curve.EndPoint).GpPoint;
                        newCircle = new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp.gp_Circ(new gp.gp_Ax2(tmpPntIntersectionPointToCurve2AtCurve1EndPoint, baseDir),
                            RoundingRadius)).Edge();
                        var circle2D = new BRepAdaptor.BRepAdaptor_Curve(newCircle).Curve();
                        tempPoints = new Intersection(boundCourve1, circle2D).IntersectionPoints;
                        if (tempPoints.Count == 1)
                        {
                            PntsOnCurve1AndCurve2OffsetCurves = tempPoints;
                            pntOnTrimC1 = PntsOnCurve1AndCurve2OffsetCurves[0];

                            //pntOnTrimC1 on offset curve
                            tmpGeomExtrema1 = new GeomAPI.GeomAPI_ProjectPointOnCurve(pntOnTrimC1, curve1.Curve.GaCurve.Curve(),
                                curve1.Curve.Start, curve1.Curve.End);
                            PntOnCurve1 = tmpGeomExtrema1.NearestPoint();
                            vecOnC1 = new gp.gp_Vec(pntOnTrimC1, PntOnCurve1);
                            intIndex = 1;
                            while (!tmpGeomExtrema1.Point(intIndex).IsEqual(PntOnCurve1, Settings.Tolerance))
                            {
                                intIndex++;
                            }

                            c1 = new GeomAdaptor.GeomAdaptor_Curve(curve1.Curve.GaCurve.Curve(), curve1.Curve.Start,
                                tmpGeomExtrema1.Parameter(intIndex));
                            #region calc first arc

                            vecOnC2 = new gp.gp_Vec(pntOnTrimC1, tmpPntIntersectionPointToCurve2AtCurve1EndPoint);

                            firstPar = xVec.AngleWithRef(vecOnC2, nrmlVec);
                            secondPar = vecOnC2.Angle(vecOnC1);

                            geomCircle = new Geom.Geom_Circle(new gp.gp_Circ(new gp.gp_Ax2(pntOnTrimC1, Settings.Plane.Axis().Direction()), RoundingRadius));

                            cc = curve1.Clone();
                            cc.Feed = -1;
                            cc.Curve = (CurveBase)CurveFactory.CreateCurve(new GeomAdaptor.GeomAdaptor_Curve(geomCircle, firstPar, firstPar + secondPar))
                                .Reverse();
                            // Accepted only for a non-zero sweep that starts where the kept part
                            // of curve1 ends.
                            if (secondPar > 0 && c1.Value(c1.LastParameter()).Distance(((Point)cc.Curve.StartPoint).GpPoint) < Settings.Tolerance)
                            {
                                if (contourCurves.Count == 0)
                                {
                                    contourCurves.Add(curve1.Clone());
                                    contourCurves[contourCurves.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(contourCurves[contourCurves.Count - 1].Curve, c1);
                                    contourCurves.Add(cc.Clone());
                                    contourCurves.Add(curve2.Clone());
                                    contourCurves[contourCurves.Count - 1].Curve = null;
                                }
                                else if ((contourCurves[1].Curve.End - contourCurves[1].Curve.Start) > secondPar)
                                {
                                    // When case 1 already produced an arc, this one replaces it
                                    // only if case 1's arc spans a larger parameter range than
                                    // this sweep.
                                    contourCurves = new List<ContourCurve>();
                                    contourCurves.Add(curve1.Clone());
                                    contourCurves[contourCurves.Count - 1].Curve = (CurveBase)CurveFactory.CreateCurve(contourCurves[contourCurves.Count - 1].Curve, c1);
                                    contourCurves.Add(cc.Clone());
                                    contourCurves.Add(curve2.Clone());
                                    contourCurves[contourCurves.Count - 1].Curve = null;
                                }
                            }
                            #endregion
                        }
                        // Rejects the result unless the chain still starts at curve1's start point
                        // and ends at curve2's end point within tolerance, as reported by
                        // GetStartAndEndPoint.
                        if (contourCurves.Count > 0)
                        {
                            var test1 = new gp.gp_Pnt();
                            var test2 = new gp.gp_Pnt();
                            _toolColl.GetStartAndEndPoint(contourCurves.Select(contourCurve => contourCurve.Curve.GaCurve).ToList(), ref test1, ref test2);
                            if ((((Point)curve1.Curve.StartPoint).GpPoint.Distance(test1) > Settings.Tolerance)
                                || (((Point)curve2.Curve.EndPoint).GpPoint.Distance(test2) > Settings.Tolerance))
                                contourCurves.Clear();
                        }
                        // Without a result, case 3 is tried last.
                        if (contourCurves.Count == 0)
                            lessF = 3;
                        else
                            lessF = 4;
                        break;
                    #endregion

                    #region Two Circle with line

                    // Last fallback: circles of RoundingRadius around curve1's start and curve2's
                    // end meet in up to two points; the one farther from curve1's end point, the
                    // corner, becomes the centre, and both curves are replaced by one arc from
                    // curve1's start to curve2's end.
                    case 3:
                        tmpPntIntersectionPointToCurve2AtCurve1EndPoint = ((Point)curve1.Curve.StartPoint).GpPoint;
                        geomCircle = new Geom.Geom_Circle(new gp.gp_Circ(new gp.gp_Ax2(tmpPntIntersectionPointToCurve2AtCurve1EndPoint, baseDir),
                            RoundingRadius));
                        var handleC1 = new GeomAdaptor.GeomAdaptor_Curve(geomCircle);

                        var tmpPnt22 = ((Point)curve2.Curve.EndPoint).GpPoint;
                        geomCircle = new Geom.Geom_Circle(new gp.gp_Circ(new gp.gp_Ax2(tmpPnt22, baseDir), RoundingRadius));
                        var handleC2 = new GeomAdaptor.GeomAdaptor_Curve(geomCircle);

                        PntsOnCurve1AndCurve2OffsetCurves = new Intersection(handleC1, handleC2).IntersectionPoints;

                        // Needs exactly two intersections; with one or none the result stays empty
                        // and the call fails.
                        if (PntsOnCurve1AndCurve2OffsetCurves.Count == 2)
                        {
                            var tmpPntFromCurve1EndPoint = ((Point)curve1.Curve.EndPoint).GpPoint;
                            if (PntsOnCurve1AndCurve2OffsetCurves[0].Distance(tmpPntFromCurve1EndPoint) > PntsOnCurve1AndCurve2OffsetCurves[1].Distance(tmpPntFromCurve1EndPoint))
                            {
                                PntOnCurve1 = PntsOnCurve1AndCurve2OffsetCurves[0];
                            }
                            else
                            {
                                PntOnCurve1 = PntsOnCurve1AndCurve2OffsetCurves[1];
                            }
                            vecOnC1 = new gp.gp_Vec(PntOnCurve1, tmpPntIntersectionPointToCurve2AtCurve1EndPoint);
                            vecOnC2 = new gp.gp_Vec(PntOnCurve1, tmpPnt22);
                            firstPar = xVec.AngleWithRef(vecOnC2, nrmlVec);
                            secondPar = vecOnC2.Angle(vecOnC1);

                            geomCircle = new Geom.Geom_Circle(new gp.gp_Circ(new gp.gp_Ax2(PntOnCurve1, Settings.Plane.Axis().Direction()),
                                RoundingRadius));
                            cc = curve1.Clone();
                            cc.Feed = -1;
                            cc.Curve = (CurveBase)CurveFactory.CreateCurve(cc.Curve, new GeomAdaptor.GeomAdaptor_Curve(geomCircle, firstPar, firstPar + secondPar));
                            cc.Curve = (CurveBase)CurveFactory.CreateCurve(new GeomAdaptor.GeomAdaptor_Curve(geomCircle, firstPar, firstPar + secondPar))
                                .Reverse();

                            // Both original curves remain as entries without curves, keeping the
                            // three positions the callers expect.
                            contourCurves.Add(curve1.Clone());
                            contourCurves[contourCurves.Count - 1].Curve = null;

                            contourCurves.Add(cc.Clone());

                            contourCurves.Add(curve2.Clone());
                            contourCurves[contourCurves.Count - 1].Curve = null;
                        }

                        // Case 3 ends the loop whatever it produced.
                        lessF = 4;
                        break;

                    #endregion

                    #region End

                    case 4:
                        isAlreadyCalculated = true;
                        break;

                        #endregion
                }
            }

            // An empty result marks the whole instance as failed, which stops the pass loop that
            // called this method.
            if (contourCurves.Count == 0)
            {
                Error = RoundingError.RoundingFailed;
            }

            watch2.Stop();
            // cc can be set while the list is empty, when case 1 or 2 built an arc that then
            // failed its checks.
            return new RoundedInnerCorner(cc, contourCurves);
        }

        #region Comparison

        /// <summary>
        /// Builds one comparison from raw to rounded curves and one from rounded to raw, using
        /// their adaptor curves in the XY orientation and the fixed value 100; RoundedContour must
        /// have been set by a rounding call.
        /// </summary>
        private void CompareRoundings()
        {
            #region second parameter in comparison must always have more points 
            //(or same amount of points) than first parameter or it will FAIL!
            #endregion

            var watch = new Stopwatch();
            watch.Start();
            _comparisonsNormalToRaw = new List<Comparison>();
            _comparisonsNormalToRounding = new List<Comparison>();
            _comparisonsNormalToRaw.Add(new Comparison(RawContour.Select(cc => cc.Curve.GaCurve).ToList(), RoundedContour.Select(
                cc => cc.Curve.GaCurve).ToList(), CalculationSettings.DrawingPlaneOrientation.XY, 100));
            _comparisonsNormalToRounding.Add(new Comparison(RoundedContour.Select(cc => cc.Curve.GaCurve).ToList(),
                RawContour.Select(cc => cc.Curve.GaCurve).ToList(), CalculationSettings.DrawingPlaneOrientation.XY, 100));
            // Caches both lists until the next Round or RoundOnce clears the flag; the timing line
            // below is written on every computation.
            _comparisonDone = true;
            watch.Stop();
            Console.WriteLine("Time for calculate comparisons " + watch.ElapsedMilliseconds + "ms");
        }

        #endregion

        #endregion

        #endregion
    }
}
