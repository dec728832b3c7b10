using System;
using System.Collections.Generic;
using System.Linq;

using gp;
using Geom;
using GeomAbs;
using GeomAPI;
using GeomAdaptor;

using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Defines a segment.
    /// </summary>
    public class Segment
    {
        /// <summary>
        /// Gets or sets the left end point of a segment.
        /// </summary>
        public gp_Pnt LeftEndPoint { get; set; }
        /// <summary>
        /// Gets or sets the right end point of a segment.
        /// </summary>
        public gp_Pnt RightEndPoint { get; set; }
    }

    /// <summary>
    /// Defines an intersection element consisting of its point and the 2 segments.
    /// </summary>
    public class IntersectionElement
    {
        /// <summary>
        /// Gets or sets the first segment the intersection is part of.
        /// </summary>
        public Segment Segment1 { get; set; }
        /// <summary>
        /// Gets or sets the second segment the intersection is part of.
        /// </summary>
        public Segment Segment2 { get; set; }
        /// <summary>
        /// Gets or sets the intersection point of the two segments.
        /// </summary>
        public gp_Pnt IntersectionPoint { get; set; }
    }

    /// <summary>
    /// Class to lookup for self intersections in polylines using the Bentley-Ottmann approach.
    /// </summary>
    public class BentleyOttmanPolylineIntersection
    {
        #region enum BOPointType

        /// <summary>
        /// Defines the Bentley-Ottmann Point Type.
        /// </summary>
        public enum BOPointType
        {
            /// <summary>
            /// Segment's left end point.
            /// </summary>
            LeftEndPoint,
            /// <summary>
            /// Segment's right end point.
            /// </summary>
            RightEndPoint,
            /// <summary>
            /// Intersection of two segments.
            /// </summary>
            Intersection
        }

        #endregion

        /// <summary>
        /// Every queued intersection candidate is kept here with its two segments, because the
        /// event lists store only the point; an Intersection event finds its element again by point
        /// within 1e-12.
        /// </summary>
        private List<IntersectionElement> tmpIntersectionList = new List<IntersectionElement>();

        #region private member variables

        /// <summary>
        /// Source polyline; the segment-list constructor leaves it unset.
        /// </summary>
        private List<gp_Pnt> m_Polyline;
        /// <summary>
        /// m_EQ, m_SegmentID and m_Type are parallel: entry i of each describes one event (point,
        /// index into m_Segments, kind). Every insert, swap and removal must touch all three at the
        /// same index.
        /// </summary>
        private List<gp_Pnt> m_EQ;
        /// <summary>
        /// Segments the sweep currently crosses, in their present order; only neighbours in this
        /// list are tested against each other.
        /// </summary>
        private List<Segment> m_SL;
        private List<IntersectionElement> m_IL;
        private List<Segment> m_Segments;
        private List<int> m_SegmentID;
        private List<BOPointType> m_Type;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the BentleyOttmanPolylineIntersection class.
        /// </summary>
        /// <param name="polyline1">list of gp_Pnt describing a polyline</param>
        /// <param name="polyline2">list of gp_Pnt describing a polyline</param>
        public BentleyOttmanPolylineIntersection(List<gp_Pnt> polyline1, List<gp_Pnt> polyline2)
        {
            // Two-polyline search: the polyline with more points (polyline2 on equal counts) is
            // split into segments and its events sorted once; each segment of the other polyline
            // is then checked only against member segments near it in x.
            m_Polyline = (polyline1.Count > polyline2.Count) ? polyline1 : polyline2;
            m_Segments = makeSegments(m_Polyline);
            makeMemberEQAndLists();

            List<gp_Pnt> polyline = (polyline1.Count > polyline2.Count) ? polyline2 : polyline1;
            List<Segment> segments = makeSegments(polyline);

            List<gp_Pnt> eq;
            List<int> segmentID;
            List<BOPointType> type;
            makeEQAndLists(segments, out eq, out segmentID, out type);

            List<Segment> tmpSegments = new List<Segment>();
            // Collects the smaller polyline's segments in ascending order of their left end
            // points, as sorted in eq.
            for (int eqCounter = 0; eqCounter < eq.Count; eqCounter++)
            {
                if (type[eqCounter] == BOPointType.LeftEndPoint)
                {
                    tmpSegments.Add(segments[segmentID[eqCounter]]);
                }
            }

            m_IL = new List<IntersectionElement>();
            // Index of the first member event whose segment overlaps the previous segment's
            // x-range. Left end points only grow along tmpSegments, so events before it lie left of
            // every later segment and need no rescan.
            int lastIndex = 0;

            for (int segmentCounter = 0; segmentCounter < tmpSegments.Count; segmentCounter++)
            {
                List<Segment> tmpSegmentList = new List<Segment>();
                tmpSegmentList.Add(tmpSegments[segmentCounter]);
                for (int memberEqCounter = lastIndex; memberEqCounter < m_EQ.Count; memberEqCounter++)
                {
                    // A member segment becomes a candidate when its x-range overlaps the current
                    // segment's x-range, ends included.
                    if ((m_Segments[m_SegmentID[memberEqCounter]].LeftEndPoint.X() <= tmpSegments[segmentCounter].RightEndPoint.X()) && (m_Segments[m_SegmentID[memberEqCounter]].RightEndPoint.X() >= tmpSegments[segmentCounter].LeftEndPoint.X()))
                    {
                        if (tmpSegmentList.Count == 1) lastIndex = memberEqCounter;
                        // Both end points of one member segment can fall in range; IndexOf keeps
                        // it in the group only once.
                        if (tmpSegmentList.IndexOf(m_Segments[m_SegmentID[memberEqCounter]]) == -1)
                        {
                            tmpSegmentList.Add(m_Segments[m_SegmentID[memberEqCounter]]);
                        }
                    }
                    // m_EQ is sorted by x, so no later event can fall in range.
                    if (m_EQ[memberEqCounter].X() > tmpSegments[segmentCounter].RightEndPoint.X()) break;
                }

                // A group holding only the current segment has nothing to compare. The sub-sweep
                // tests every pair in the group, so crossings between two member segments are
                // reported as well.
                if (tmpSegmentList.Count > 1)
                {
                    BentleyOttmanPolylineIntersection tmpBO = new BentleyOttmanPolylineIntersection(tmpSegmentList);
                    if (tmpBO.Intersections.Count > 0)
                    {
                        foreach (IntersectionElement elem in tmpBO.Intersections)
                        {
                            if (!m_IL.Any(e => e.IntersectionPoint.IsEqual(elem.IntersectionPoint, 1e-12) && ((e.Segment1 == elem.Segment1 && e.Segment2 == elem.Segment2) || (e.Segment1 == elem.Segment2 && e.Segment2 == elem.Segment1))))
                            {
                                m_IL.Add(elem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the BentleyOttmanPolylineIntersection class.
        /// </summary>
        /// <param name="segments">the list of segments to check for intersections</param>
        public BentleyOttmanPolylineIntersection(List<Segment> segments)
        {
            // The list is used as passed; m_SegmentID entries are positions in it.
            m_Segments = segments;
            calculateIntersection();
        }

        /// <summary>
        /// Initializes a new instance of the BentleyOttmanPolylineIntersection class.
        /// </summary>
        /// <param name="polyline">list of gp_Pnt describing a polyline</param>
        public BentleyOttmanPolylineIntersection(List<gp_Pnt> polyline)
        {
            m_Polyline = polyline;
            m_Segments = new List<Segment>();
            m_Segments.AddRange(makeSegments(polyline));
            calculateIntersection();
        }

        #endregion

        /// <summary>
        /// Gets the intersection list as List of IntersecitionElement.
        /// </summary>
        public List<IntersectionElement> Intersections
        {
            get { return m_IL; }
        }

        #region private methods

        /// <summary>
        /// Calculates all intersections of a polyline.
        /// </summary>
        private void calculateIntersection()
        {
            //// Stage 1: -EQ is sorted by increasing x direction
            makeMemberEQAndLists();

            //// Stage 2: Make the Bentley-Ottmann contortion
            makeBentleyOttmann();
        }

        /// <summary>
        /// creates the EQ Vector.
        /// </summary>
        /// <param name="segments">list of segments to establish G</param>
        /// <param name="eq">the sorted point member array</param>
        /// <param name="segmentID">the sorted segment id member array</param>
        /// <param name="type">the sorted type member array</param>
        private void makeEQAndLists(List<Segment> segments, out List<gp_Pnt> eq, out List<int> segmentID, out List<BOPointType> type)
        {
            // Two events per segment, left end then right end, each tagged with the segment's
            // index; an empty segment list gives empty lists.
            eq = new List<gp_Pnt>();
            segmentID = new List<int>();
            type = new List<BOPointType>();
            for (int i = 0; i < segments.Count; i++)
            {
                /// LeftEndPoint
                eq.Add(segments[i].LeftEndPoint);
                type.Add(BOPointType.LeftEndPoint);
                segmentID.Add(i);

                /// RightEndPoint
                eq.Add(segments[i].RightEndPoint);
                type.Add(BOPointType.RightEndPoint);
                segmentID.Add(i);
            }
            sortEQ(ref eq, ref segmentID, ref type);
        }

        /// <summary>
        /// Creates the EQ Vector member lists.
        /// </summary>
        private void makeMemberEQAndLists()
        {
            //// Initialize
            m_EQ = new List<gp_Pnt>();
            // Same event layout as makeEQAndLists, built from m_Segments into the member lists.
            m_SegmentID = new List<int>();
            m_Type = new List<BOPointType>();

            //// Create unsorted EQ
            for (int i = 0; i < m_Segments.Count; i++)
            {
                /// LeftEndPoint
                m_EQ.Add(m_Segments[i].LeftEndPoint);
                m_Type.Add(BOPointType.LeftEndPoint);
                m_SegmentID.Add(i);

                /// RightEndPoint
                m_EQ.Add(m_Segments[i].RightEndPoint);
                m_Type.Add(BOPointType.RightEndPoint);
                m_SegmentID.Add(i);
            }
            sortEQ();
        }

        /// <summary>
        /// Sort the given lists and make secondary sorting to the y-Coordinate in case of equal x-Coordinates.
        /// </summary>
        /// <param name="eq">the sorted point member array</param>
        /// <param name="segmentID">the sorted segment id member array</param>
        /// <param name="type">the sorted type member array</param>
        private void sortEQ(ref List<gp_Pnt> eq, ref List<int> segmentID, ref List<BOPointType> type)
        {
            List<double> xList = new List<double>();
            List<double> yList = new List<double>();
            for (int eqCounter = 0; eqCounter < eq.Count; eqCounter++)
            {
                xList.Add(eq[eqCounter].X());
                yList.Add(eq[eqCounter].Y());
            }

            List<List<object>> slaveLists = new List<List<object>>();
            // The lists are boxed to object so Sort can apply one permutation to all three while
            // ordering by xList; the casts back must follow the order in which they were added.
            slaveLists.Add(eq.ConvertAll<object>(eq_ => eq_));
            slaveLists.Add(segmentID.ConvertAll<object>(seg => seg));
            slaveLists.Add(type.ConvertAll<object>(type_ => type_));

            Sort sort = new Sort(xList, Sort.SortingOrder.Increasing);
            sort.SlaveDatas = slaveLists;
            sort.QuickSort();

            eq = sort.SlaveDatas[0].ConvertAll<gp_Pnt>(eq_ => (gp_Pnt)eq_);
            segmentID = sort.SlaveDatas[1].ConvertAll<int>(seg => (int)seg);
            type = sort.SlaveDatas[2].ConvertAll<BOPointType>(type_ => (BOPointType)type_);
            for (int eqCounter = 0; eqCounter < eq.Count - 1; eqCounter++)
            {
                // Among events with equal x, the one with lower y is moved forward; each swap
                // moves point, segment index and type together so they stay aligned.
                if ((eq[eqCounter].X() == eq[eqCounter + 1].X()) && (eq[eqCounter].Y() > eq[eqCounter + 1].Y()))
                {
                    gp_Pnt tmpEq = eq[eqCounter + 1];
                    eq[eqCounter + 1] = eq[eqCounter];
                    eq[eqCounter] = tmpEq;

                    int tmpSegmentID = segmentID[eqCounter + 1];
                    segmentID[eqCounter + 1] = segmentID[eqCounter];
                    segmentID[eqCounter] = tmpSegmentID;

                    BOPointType tmpType = type[eqCounter + 1];
                    type[eqCounter + 1] = type[eqCounter];
                    type[eqCounter] = tmpType;
                    eqCounter = Math.Max(eqCounter - 2, -1);
                }
            }
        }

        /// <summary>
        /// Sort the member lists and make secondary sorting to the y-Coordinate in case of equal x-Coordinates.
        /// </summary>
        private void sortEQ()
        {
            List<double> xList = new List<double>();
            List<double> yList = new List<double>();
            for (int eqCounter = 0; eqCounter < m_EQ.Count; eqCounter++)
            {
                xList.Add(m_EQ[eqCounter].X());
                yList.Add(m_EQ[eqCounter].Y());
            }

            List<List<object>> slaveLists = new List<List<object>>();
            slaveLists.Add(m_EQ.ConvertAll<object>(eq => eq));
            slaveLists.Add(m_SegmentID.ConvertAll<object>(seg => seg));
            slaveLists.Add(m_Type.ConvertAll<object>(type => type));

            Sort sort = new Sort(xList, Sort.SortingOrder.Increasing);
            sort.SlaveDatas = slaveLists;
            sort.QuickSort();

            m_EQ = sort.SlaveDatas[0].ConvertAll<gp_Pnt>(eq => (gp_Pnt)eq);
            m_SegmentID = sort.SlaveDatas[1].ConvertAll<int>(seg => (int)seg);
            m_Type = sort.SlaveDatas[2].ConvertAll<BOPointType>(type => (BOPointType)type);
            for (int eqCounter = 0; eqCounter < m_EQ.Count - 1; eqCounter++)
            {
                // Same y tie-break as in the parameterised sortEQ, applied to the member lists.
                if ((m_EQ[eqCounter].X() == m_EQ[eqCounter + 1].X()) && (m_EQ[eqCounter].Y() > m_EQ[eqCounter + 1].Y()))
                {
                    gp_Pnt tmpEq = m_EQ[eqCounter + 1];
                    m_EQ[eqCounter + 1] = m_EQ[eqCounter];
                    m_EQ[eqCounter] = tmpEq;

                    int tmpSegmentID = m_SegmentID[eqCounter + 1];
                    m_SegmentID[eqCounter + 1] = m_SegmentID[eqCounter];
                    m_SegmentID[eqCounter] = tmpSegmentID;

                    BOPointType tmpType = m_Type[eqCounter + 1];
                    m_Type[eqCounter + 1] = m_Type[eqCounter];
                    m_Type[eqCounter] = tmpType;
                    eqCounter = Math.Max(eqCounter - 2, -1);
                }
            }
        }

        /// <summary>
        /// Converts the given polyline into list of segments.
        /// </summary>
        /// <param name="polyline">list of gp_Pnt describing a polyline</param>
        /// <returns>The polyline as list of segments.</returns>
        private List<Segment> makeSegments(List<gp_Pnt> polyline)
        {
            List<Segment> segments = new List<Segment>();
            // n points give n-1 segments; fewer than two points give none.
            for (int polynodeCounter = 0; polynodeCounter < polyline.Count - 1; polynodeCounter++)
            {
                Segment seg = new Segment();
                // The left end is the point with smaller x, or smaller y when x is equal. Example:
                // (3,1)→(1,2) gives left (1,2), right (3,1); (2,5)→(2,1) gives left (2,1). The
                // sweep expects a segment's left end event before its right end event.
                if (polyline[polynodeCounter].X() == polyline[polynodeCounter + 1].X())
                {
                    if (Math.Min(polyline[polynodeCounter].Y(), polyline[polynodeCounter + 1].Y()) == polyline[polynodeCounter].Y())
                    {
                        seg.LeftEndPoint = polyline[polynodeCounter];
                        seg.RightEndPoint = polyline[polynodeCounter + 1];
                    }
                    else
                    {
                        seg.LeftEndPoint = polyline[polynodeCounter + 1];
                        seg.RightEndPoint = polyline[polynodeCounter];
                    }
                }
                else if (Math.Min(polyline[polynodeCounter].X(), polyline[polynodeCounter + 1].X()) == polyline[polynodeCounter].X())
                {
                    seg.LeftEndPoint = polyline[polynodeCounter];
                    seg.RightEndPoint = polyline[polynodeCounter + 1];
                }
                else
                {
                    seg.LeftEndPoint = polyline[polynodeCounter + 1];
                    seg.RightEndPoint = polyline[polynodeCounter];
                }
                segments.Add(seg);
            }
            return segments;
        }

        /// <summary>
        /// Bentley-Ottmann approach.
        /// </summary>
        private void makeBentleyOttmann()
        {
            m_SL = new List<Segment>();
            m_IL = new List<IntersectionElement>();

            gp_Pnt intersectionPnt;

            // Events are consumed from the front; intersection events inserted while processing
            // are handled by this same loop.
            while (m_EQ.Count > 0)
            {
                gp_Pnt eq = m_EQ[0];

                switch (m_Type[0])
                {
                    case BOPointType.LeftEndPoint:
                        #region LeftEndType

                        // A new segment is inserted into m_SL by its y at the sweep position and
                        // tested against the segments directly before and after it.
                        Segment segA = m_Segments[m_SegmentID[0]];
                        int indexSL = 0;
                        for (; indexSL < m_SL.Count && yAtX(m_SL[indexSL], eq.X()) < eq.Y(); indexSL++) ;
                        m_SL.Insert(indexSL, segA);
                        if (indexSL > 0)
                        {
                            Segment segB = m_SL[indexSL - 1];

                            intersectionPnt = calculateIntersection(segA, segB);
                            if (intersectionPnt != null)
                            {
                                insertIntersectionPoint(intersectionPnt, segA, segB);
                            }
                        }
                        if (indexSL < m_SL.Count - 1)
                        {
                            Segment segB = m_SL[indexSL + 1];

                            intersectionPnt = calculateIntersection(segA, segB);
                            if (intersectionPnt != null)
                            {
                                insertIntersectionPoint(intersectionPnt, segA, segB);
                            }
                        }

                        #endregion
                        break;

                    case BOPointType.RightEndPoint:
                        #region RightEndType

                        segA = m_Segments[m_SegmentID[0]];
                        int indexA = m_SL.IndexOf(segA);
                        // Reaching a right end whose segment is not in m_SL means its left end
                        // event was not processed first.
                        if (indexA < 0)
                        {
                            throw new Exception();
                        }

                        Segment prevSeg = indexA > 0 ? m_SL[indexA - 1] : null;
                        Segment succSeg = indexA < m_SL.Count - 1 ? m_SL[indexA + 1] : null;

                        // Removing the segment makes its two neighbours adjacent, so they are
                        // tested; the candidate is skipped when a queued event already lies within
                        // 1e-12 of it.
                        if ((prevSeg != null) && (succSeg != null))
                        {
                            intersectionPnt = calculateIntersection(prevSeg, succSeg);
                            if ((intersectionPnt != null) && isAheadOfSweep(intersectionPnt, eq))
                            {
                                if (m_EQ.FirstOrDefault(e => e.IsEqual(intersectionPnt, 1e-12)) == null)
                                {
                                    insertIntersectionPoint(intersectionPnt, prevSeg, succSeg);
                                }
                            }
                        }

                        m_SL.Remove(segA);

                        #endregion
                        break;

                    case BOPointType.Intersection:
                        #region IntersectionType

                        // The element is matched by point only, within 1e-12 of the event.
                        IntersectionElement intersectionElem = tmpIntersectionList.First(intersection => intersection.IntersectionPoint.IsEqual(eq, 1e-12));
                        if (intersectionElem == null)
                        {
                            throw new Exception();
                        }

                        m_IL.Add(intersectionElem);
                        tmpIntersectionList.Remove(intersectionElem);

                        int indexIntersecSeg1 = m_SL.IndexOf(intersectionElem.Segment1);
                        int indexIntersecSeg2 = m_SL.IndexOf(intersectionElem.Segment2);

                        // Orders the two positions so indexIntersecSeg1 is the lower one; the two
                        // segments then swap places, as their order changes past the crossing.
                        if (indexIntersecSeg1 > indexIntersecSeg2)
                        {
                            int tmpIndex = indexIntersecSeg1;
                            indexIntersecSeg1 = indexIntersecSeg2;
                            indexIntersecSeg2 = tmpIndex;
                        }

                        Segment tmpSegment = m_SL[indexIntersecSeg1];
                        m_SL[indexIntersecSeg1] = m_SL[indexIntersecSeg2];
                        m_SL[indexIntersecSeg2] = tmpSegment;

                        prevSeg = indexIntersecSeg1 > 0 ? m_SL[indexIntersecSeg1 - 1] : null;
                        succSeg = indexIntersecSeg2 < m_SL.Count - 1 ? m_SL[indexIntersecSeg2 + 1] : null;

                        // After the swap each of the two segments has a new outer neighbour; both
                        // new pairs get the same duplicate check as at a right end.
                        if (prevSeg != null)
                        {
                            intersectionPnt = calculateIntersection(prevSeg, m_SL[indexIntersecSeg1]);
                            if ((intersectionPnt != null) && isAheadOfSweep(intersectionPnt, eq))
                            {
                                if (m_EQ.FirstOrDefault(e => e.IsEqual(intersectionPnt, 1e-12)) == null)
                                {
                                    insertIntersectionPoint(intersectionPnt, prevSeg, m_SL[indexIntersecSeg1]);
                                }
                            }
                        }
                        if (succSeg != null)
                        {
                            intersectionPnt = calculateIntersection(succSeg, m_SL[indexIntersecSeg2]);
                            if ((intersectionPnt != null) && isAheadOfSweep(intersectionPnt, eq))
                            {
                                if (m_EQ.FirstOrDefault(e => e.IsEqual(intersectionPnt, 1e-12)) == null)
                                {
                                    insertIntersectionPoint(intersectionPnt, succSeg, m_SL[indexIntersecSeg2]);
                                }
                            }
                        }

                        #endregion
                        break;
                }

                // The processed event is looked up again instead of removed at index 0, because
                // insertions during processing can move it away from the front.
                int index = m_EQ.IndexOf(eq);
                m_EQ.RemoveAt(index);
                m_SegmentID.RemoveAt(index);
                m_Type.RemoveAt(index);
            }
        }

        /// <summary>
        /// A crossing is queued only ahead of the sweep: right of the event, or above it at the same x.
        /// </summary>
        private static bool isAheadOfSweep(gp_Pnt point, gp_Pnt eq)
        {
            return (point.X() > eq.X()) || ((point.X() == eq.X()) && (point.Y() > eq.Y()));
        }

        /// <summary>
        /// Returns the y of the given segment at the given x; a vertical segment gives its left end y.
        /// </summary>
        private double yAtX(Segment seg, double x)
        {
            double dx = seg.RightEndPoint.X() - seg.LeftEndPoint.X();
            if (dx == 0.0) return seg.LeftEndPoint.Y();
            return seg.LeftEndPoint.Y() + (seg.RightEndPoint.Y() - seg.LeftEndPoint.Y()) * (x - seg.LeftEndPoint.X()) / dx;
        }

        /// <summary>
        /// Attempts to calculate the intersection between the given segments.
        /// </summary>
        /// <param name="segA">a segment</param>
        /// <param name="segB">a segment</param>
        /// <returns>null if no intersection found, intersection otherwise.</returns>
        private gp_Pnt calculateIntersection(Segment segA, Segment segB)
        {
            // Segments sharing an end point within 1e-12 are not tested, so consecutive segments
            // of one polyline are not reported at their common vertex.
            double tol = 1e-12;
            if (!segA.LeftEndPoint.IsEqual(segB.LeftEndPoint, tol) &&
               !segA.LeftEndPoint.IsEqual(segB.RightEndPoint, tol) &&
               !segA.RightEndPoint.IsEqual(segB.LeftEndPoint, tol) &&
               !segA.RightEndPoint.IsEqual(segB.RightEndPoint, tol))
            {
                // Each segment becomes a line from its left end, bounded to parameters 0 through
                // its length; the direction is built from the end point difference, so segments
                // need non-zero length.
                GeomAdaptor_Curve gacA =
                    new GeomAdaptor_Curve(new Geom_Line(
                    new gp_Lin(segA.LeftEndPoint, new gp_Dir(new gp_Vec(segA.LeftEndPoint, segA.RightEndPoint).XYZ()))),
                    0.0, segA.LeftEndPoint.Distance(segA.RightEndPoint));

                GeomAdaptor_Curve gacB =
                    new GeomAdaptor_Curve(new Geom_Line(
                    new gp_Lin(segB.LeftEndPoint, new gp_Dir(new gp_Vec(segB.LeftEndPoint, segB.RightEndPoint).XYZ()))),
                    0.0, segB.LeftEndPoint.Distance(segB.RightEndPoint));

                Intersection intersectionAB =
                    new Intersection(gacA, gacB, false, 1e-7, 1e-4 / 180 * Math.PI, 1e-8);

                // When several points are found, only the first is returned.
                if (intersectionAB.IntersectionPoints.Count > 0)
                {
                    return intersectionAB.IntersectionPoints[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Inserts the given intersection point into the corresponding lists.
        /// </summary>
        /// <param name="intersectionPoint">the intersection point</param>
        /// <param name="seg1">the first segment</param>
        /// <param name="seg2">the second segment</param>
        private void insertIntersectionPoint(gp_Pnt intersectionPoint, Segment seg1, Segment seg2)
        {
            // Recorded here so the Intersection event can recover both segments from the point.
            IntersectionElement intersectionElem = new IntersectionElement();
            intersectionElem.IntersectionPoint = intersectionPoint;
            intersectionElem.Segment1 = seg1;
            intersectionElem.Segment2 = seg2;
            tmpIntersectionList.Add(intersectionElem);

            int index = 0;
            for (; index < m_EQ.Count && m_EQ[index].X() < intersectionPoint.X(); index++) ;
            if (m_EQ[index].X() == intersectionPoint.X())
            {
                for (; index < m_EQ.Count && m_EQ[index].X() == intersectionPoint.X() && m_EQ[index].Y() < intersectionPoint.Y(); index++) ;
            }
            index = index < m_EQ.Count ? index : m_EQ.Count - 1;

            m_EQ.Insert(index, intersectionPoint);
            // -1 marks an event owned by no single segment; Intersection events never index
            // m_Segments with it.
            m_SegmentID.Insert(index, -1);
            m_Type.Insert(index, BOPointType.Intersection);
        }

        #endregion
    }
}
