/*
 * Collects the stretches of a profile where a tool's contact is lost, as trimmed contour curves
 * paired with the curves they come from. Create walks the ordered contact change data once. It
 * opens a stretch when contact becomes empty and closes it at the next change whose contact after
 * the change is not empty. Each close appends one or more UnprocessableProfileParts to Parts, and
 * parts sharing a start change are merged at the end. StartData and Parts are instance state,
 * reset at each Create and shared by its helpers.
 */
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry2D.Tools.Profiling.Contact;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class UnprocessableProfilePartsCreator
    {
        /// <summary>
        /// The open stretch: set while contact is lost, null while none is open.
        /// </summary>
        private UnprocessablePartStartData StartData { get; set; }

        private List<UnprocessableProfileParts> Parts { get; set; }

        public List<UnprocessableProfileParts> Create(IList<ICurveContactChangeData> datas)
        {
            // First() throws on an empty list; ?. only guards a null first element. If contact is
            // already empty before the first change, a stretch opens at index 0 with the first
            // data's Previous change.
            StartData = datas.First()?.Current.ContactBeforeChange is ContactInformationEmpty ? new UnprocessablePartStartData(0, datas.First().Previous, datas.First().CurrentCurve) : null;
            Parts = new List<UnprocessableProfileParts>();

            datas.ForEach(x =>
            {
                // Both checks can hit the same x, so a stretch opened here closes at once when
                // x.Current.ContactAfterChange is not empty. Example: a stretch opened at index 1
                // stays open at 2 and closes at 3, with changeData at index 3.
                if (StartData == null && x.Previous.ContactAfterChange is ContactInformationEmpty)
                {
                    CreateNewNestedStruct(datas, x);
                }
                if (StartData != null && !(x.Current.ContactAfterChange is ContactInformationEmpty))
                {
                    CreateAndAddNestedStruct(datas, x);
                    StartData = null;
                }
            });

            // A stretch still open after the loop is closed with the last data.
            if (StartData != null)
            {
                CreateAndAddNestedStruct(datas, datas.Last());
            }

            // All parts added in one close share StartData.ContactChange as Start. Grouping by it
            // merges their curve pairs into one part that keeps the first entry's End.
            return Parts.GroupBy(x => x.Start)
                .Select(x =>
                {
                    return new UnprocessableProfileParts(x.First().Start, x.First().End, x.Flatten());
                }).ToList();
        }

        private void CreateNewNestedStruct(IList<ICurveContactChangeData> datas, ICurveContactChangeData x)
        {
            StartData = new UnprocessablePartStartData(datas.IndexOf(x), x.Previous, x.CurrentCurve);
        }

        /// <summary>
        /// Turns the open stretch, ending at changeData, into parts. A piece whose two ends match
        /// within 1e-10 is skipped: lines compare points and arcs compare parameters.
        /// </summary>
        private void CreateAndAddNestedStruct(IList<ICurveContactChangeData> datas, ICurveContactChangeData changeData)
        {
            void CreateNewCurveFromStartData()
            {
                void AddLine(IPoint start, IPoint end)
                {
                    if (!start.IsEqual(end, 1e-10))
                    {
                        Parts.Add(new UnprocessableProfileParts(StartData.ContactChange, changeData.Current, CreateCurvePairPartner<LinePair<IContourCurve>, ContourLine>(changeData.CurrentCurve, new Line(start, end))));
                    }
                }

                void AddArc(double start, double end)
                {
                    if (!start.IsEqual(end, 1e-10))
                    {
                        Parts.Add(new UnprocessableProfileParts(StartData.ContactChange, changeData.Current, CreateCurvePairPartner<ArcPair<IContourCurve>, ContourArc>(changeData.CurrentCurve, new Arc((Arc)(object)changeData.CurrentCurve, start, end))));
                    }
                }

                if (changeData.CurrentCurve is ContourLine)
                {
                    // When both ends lie on one curve, the piece runs from the parameter before
                    // the start change to the parameter after the closing change.
                    AddLine(changeData.CurrentCurve.Point(StartData.ContactChange.ParameterBeforeChange), changeData.CurrentCurve.Point(changeData.Current.ParameterAfterChange));
                }
                else if (changeData.CurrentCurve is ContourArc)
                {
                    AddArc(StartData.ContactChange.ParameterBeforeChange, changeData.Current.ParameterAfterChange);
                }
            }

            void CreateNewCurveFromStartDataUntilFinal()
            {
                void AddLine(IPoint start, IPoint end)
                {
                    if (!start.IsEqual(end, 1e-10))
                    {
                        Parts.Add(new UnprocessableProfileParts(StartData.ContactChange, changeData.Current, CreateCurvePairPartner<LinePair<IContourCurve>, ContourLine>(StartData.Curve, new Line(start, end))));
                    }
                }

                void AddArc(double start, double end)
                {
                    if (!start.IsEqual(end, 1e-10))
                    {
                        Parts.Add(new UnprocessableProfileParts(StartData.ContactChange, changeData.Current, CreateCurvePairPartner<ArcPair<IContourCurve>, ContourArc>(StartData.Curve, new Arc((Arc)StartData.Curve, start, end))));
                    }
                }

                // The start curve's piece ends at the end of that curve, taken from the last data
                // on it. Last throws if no data has that curve.
                var final = datas.Last(x => x.CurrentCurve == StartData.Curve);
                if (StartData.Curve is ContourLine)
                {
                    AddLine(StartData.Curve.Point(StartData.ContactChange.ParameterBeforeChange), final.CurrentCurve.EndPoint);
                }
                else if (StartData.Curve is ContourArc)
                {
                    AddArc(StartData.ContactChange.ParameterBeforeChange, final.CurrentCurve.End);
                }
            }

            void CreateCurvesInTheMiddleAsNewUri(ICurveContactChangeData data)
            {
                // Keeps the whole curves strictly between the opening and closing data. Example:
                // with Index 1 and the closing data at 4, Skip(2).Take(2) keeps indices 2 and 3.
                // Corners are left out and repeats removed.
                List<IContourCurve> wholeCurves = datas.Skip(StartData.Index + 1)
                    .Take(datas.ToList().IndexOf(data) - StartData.Index - 1)
                    .Select(x => x.Current.Curve)
                    .Where(x => !(x is ContourCorner))
                    .Distinct()
                    .ToList();

                if (wholeCurves.Any())
                {
                    Parts.Add(new UnprocessableProfileParts(StartData.ContactChange, changeData.Current, wholeCurves.Select<IContourCurve, ICurvePair<IContourCurve>>(x =>
                    {
                        if (x is Line line)
                        {
                            return new LinePair<IContourCurve>(line, x);
                        }

                        // A curve that is not a Line is cast to Arc, which throws for any other
                        // type. Each whole curve is paired with itself.
                        return new ArcPair<IContourCurve>((Arc)x, x);
                    })));
                }
            }

            void CreateNewCurveFromInitial()
            {
                void AddLine(IPoint start, IPoint end)
                {
                    if (!start.IsEqual(end, 1e-10))
                    {
                        Parts.Add(new UnprocessableProfileParts(StartData.ContactChange, changeData.Current, CreateCurvePairPartner<LinePair<IContourCurve>, ContourLine>(changeData.CurrentCurve, new Line(start, end))));
                    }
                }

                void AddArc(double start, double end)
                {
                    if (!start.IsEqual(end, 1e-10))
                    {
                        Parts.Add(new UnprocessableProfileParts(StartData.ContactChange, changeData.Current, CreateCurvePairPartner<ArcPair<IContourCurve>, ContourArc>(changeData.CurrentCurve, new Arc((Arc)(object)changeData.CurrentCurve, start, end))));
                    }
                }

                if (changeData.CurrentCurve is ContourLine)
                {
                    // The closing curve's piece runs from the curve's start to the parameter after
                    // the closing change.
                    AddLine(changeData.CurrentCurve.StartPoint, changeData.CurrentCurve.Point(changeData.Current.ParameterAfterChange));
                }
                else if (changeData.CurrentCurve is ContourArc)
                {
                    AddArc(changeData.CurrentCurve.Start, changeData.Current.ParameterAfterChange);
                }
            }

            // The same curve at both ends gives one piece. Otherwise the start curve's remainder,
            // the middle curves and the closing curve's head are added in that order.
            if (changeData.CurrentCurve.Equals(StartData.Curve))
            {
                CreateNewCurveFromStartData();
            }
            else
            {
                // The remainder is skipped when the start change's after-parameter equals the
                // curve end exactly.
                if (!StartData.ContactChange.ParameterAfterChange.Equals(StartData.Curve.End))
                {
                    CreateNewCurveFromStartDataUntilFinal();
                }

                CreateCurvesInTheMiddleAsNewUri(changeData);

                CreateNewCurveFromInitial();
            }
        }

        internal static ICurvePair<IContourCurve> CreateCurvePairPartner<TPairType, TCurveType>(IContourCurve partner, ICurve @new) where TPairType : ICurvePair<IContourCurve>
        {
            // Reflection builds TCurveType from the partner's Feed, its BAngle and the new
            // geometry, then builds TPairType from the new curve and the partner. Activator throws
            // if no matching constructor exists.
            var newCurve = Activator.CreateInstance(typeof(TCurveType), partner.Feed, partner.BAngle, @new);

            return (ICurvePair<IContourCurve>)Activator.CreateInstance(typeof(TPairType), newCurve, partner);
        }

        /// <summary>
        /// Where the open stretch began: the index in datas, the change where contact was lost, and
        /// that change's curve.
        /// </summary>
        private class UnprocessablePartStartData
        {
            public UnprocessablePartStartData(int index, IContactChange contactChange, IContourCurve curve)
            {
                Index = index;
                ContactChange = contactChange;
                Curve = curve;
            }

            public int Index { get; }

            public IContactChange ContactChange { get; }

            public IContourCurve Curve { get; }
        }
    }
}
