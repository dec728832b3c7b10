/*
 * Trims entries at the start or end of a per-curve list of contact changes, judging each entry by
 * whether its contacts touch a cutting element of the tool. The methods without a suffix return
 * the list unchanged. The variants with suffixes either drop non-cutting entries outright or swap
 * them for placeholder entries with empty contacts. Every variant changes the list it is given and
 * returns that same instance. Some variants also modify the ContactChange objects held by the
 * surviving entries through SetBeforeChange or SetAfterChange.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry2D.Tools.Profiling.Contact;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling
{
    [ExcludedFromCodeAnalysis]
    public class StartEndContactChangeHandler : IStartEndContactChangeHandler
    {
        /// <summary>
        /// Returns the same list instance untouched, so no start trimming takes place.
        /// </summary>
        public List<ICurveContactChangeData> RemoveContactAtStart(List<ICurveContactChangeData> datas, IProfilingTool tool)
        {
            return datas;
        }

        public List<ICurveContactChangeData> RemoveContactAtStartOld(List<ICurveContactChangeData> datas, IProfilingTool tool)
        {
            // An entry is skipped when none of its previous-before, previous-after and
            // current-after contacts cuts, or when its curve is a ContourCorner; && binds tighter
            // than ||, so corners are skipped whatever their contacts. The list must not be empty,
            // because First() is called after the loop.
            var indexOfFirstContact = 0;
            // If every entry is non-cutting, the walk stops at the last entry, which is kept.
            while (indexOfFirstContact < datas.Count - 1 && (!IsCuttingContact(datas[indexOfFirstContact].Previous.ContactBeforeChange, tool)
                                   && !IsCuttingContact(datas[indexOfFirstContact].Previous.ContactAfterChange, tool)
                                   && !IsCuttingContact(datas[indexOfFirstContact].Current.ContactAfterChange, tool)
                                   || datas[indexOfFirstContact].CurrentCurve is ContourCorner))
            {
                indexOfFirstContact++;
            }
            indexOfFirstContact = indexOfFirstContact > datas.Count ? datas.Count - 1 : indexOfFirstContact;
            // Example: with entries A (non-cutting), B (corner) and C (cutting), the index is 2,
            // so A and B are copied out and removed and C becomes the first entry.
            var contactToReplace = datas.GetRange(0, indexOfFirstContact);
            datas.RemoveRange(0, indexOfFirstContact);

            // The first kept entry counts as one to extend when its current change ends with an
            // empty contact.
            var firstIsContactToExtent = datas.First().Current.ContactAfterChange is ContactInformationEmpty;
            System.Collections.Generic.List<IContourCurve> curves = new System.Collections.Generic.List<IContourCurve>();
            System.Collections.Generic.List<ICurveContactChangeData> newCurvesContactData = new System.Collections.Generic.List<ICurveContactChangeData>();
            contactToReplace.ForEach(x =>
            {
                // Each removed curve is collected once, in order of first appearance. Corners are
                // left out, and so is the curve of the new first entry, which is handled
                // separately below.
                if (!curves.Contains(x.CurrentCurve) && !(x.CurrentCurve is Corner) && !x.CurrentCurve.Equals(datas.First().CurrentCurve))
                {
                    curves.Add(x.CurrentCurve);
                }
            });
            foreach (var i in curves)
            {
                // The placeholder for each collected curve carries empty contacts only: its last
                // and previous changes sit at the curve start and its current change sits at the
                // curve end.
                newCurvesContactData.Add(new CurveContactChangeData(i, new ContactChange(i, i.Start, new ContactInformationEmpty(), i.Start,
                        new ContactInformationEmpty()), new ContactChange(i, i.Start, new ContactInformationEmpty(), i.Start, new ContactInformationEmpty()),
                    new ContactChange(i, i.End, new ContactInformationEmpty(), i.End, new ContactInformationEmpty())));
            }

            // The first kept entry is adjusted only when there are placeholders. contactToReplace
            // is then non-empty, so contactToReplace.Last() below is valid.
            if (newCurvesContactData.Any())
            {
                var last = firstIsContactToExtent ? new ContactChange(datas.First().CurrentCurve,
                    datas.First().Previous.ParameterBeforeChange, new ContactInformationEmpty(),
                    datas.First().Previous.ParameterAfterChange, datas.First().Previous.ContactAfterChange) : newCurvesContactData.Last().Current;

                if (firstIsContactToExtent)
                {
                    // An extra entry for the first kept curve runs up to the new change last and
                    // takes its LastContact from the last removed entry. The first entry is then
                    // rebuilt so that its Previous is that same change, joining the two entries.
                    newCurvesContactData.Add(new CurveContactChangeData(datas.First().CurrentCurve, contactToReplace.Last().LastContact,
                        new ContactChange(datas.First().CurrentCurve, datas.First().Previous.ParameterBeforeChange, new ContactInformationEmpty(), datas.First().Previous.ParameterBeforeChange, new ContactInformationEmpty()), last));
                    datas[0] = new CurveContactChangeData(datas.First().CurrentCurve, datas.First().LastContact,
                        last, datas.First().Current);
                }

                if (!firstIsContactToExtent)
                {
                    // The before-contact of the first entry's current change is cleared in place,
                    // and its parameter is kept.
                    datas.First().Current.SetBeforeChange(datas.First().Current.ParameterBeforeChange,
                        new ContactInformationEmpty());
                }
            }
            // The placeholders are inserted ahead of the kept entries, keeping their order.
            datas.InsertRange(0, newCurvesContactData);
            return datas;
        }

        /// <summary>
        /// Removes leading entries with the same test as above, directly from the list. This can
        /// empty the list, which is then returned empty.
        /// </summary>
        public List<ICurveContactChangeData> RemoveContactAtStartOld2(List<ICurveContactChangeData> datas, IProfilingTool tool)
        {
            while (datas.Any() && (!IsCuttingContact(datas.First().Previous.ContactBeforeChange, tool)
                                   && !IsCuttingContact(datas.First().Previous.ContactAfterChange, tool)
                                   && !IsCuttingContact(datas.First().Current.ContactAfterChange, tool)
                                   || datas.First().CurrentCurve is ContourCorner))
            {
                datas.RemoveAt(0);
            }

            if (datas.Any())
            {
                // The first kept entry's previous change is moved back to the start of its curve,
                // with no contact before it.
                datas.First().Previous.SetBeforeChange(datas.First().CurrentCurve.Start, new ContactInformationEmpty());
                // The before-contact of the current change is cleared only when it does not cut.
                if (!IsCuttingContact(datas.First().Current.ContactBeforeChange, tool))
                {
                    datas.First().Current.SetBeforeChange(datas.First().Current.ParameterBeforeChange, new ContactInformationEmpty());
                }
            }
            return datas;
        }

        /// <summary>
        /// Returns the same list instance untouched, so no end trimming takes place.
        /// </summary>
        public List<ICurveContactChangeData> RemoveContactAtEnd(List<ICurveContactChangeData> datas, IProfilingTool tool)
        {
            return datas;
        }

        public List<ICurveContactChangeData> RemoveContactAtEndOld1(List<ICurveContactChangeData> datas, IProfilingTool tool)
        {
            var indexOfLastContact = datas.Count - 1;
            // Walks backward to the last entry whose current before-contact cuts and whose curve
            // is not a ContourCorner. The walk stops at index 0 whether or not that entry
            // qualifies.
            void FindLastContact()
            {
                while (indexOfLastContact > 0 && (!IsCuttingContact(datas[indexOfLastContact].Current.ContactBeforeChange, tool)
                     || datas[indexOfLastContact].CurrentCurve is ContourCorner))
                {
                    indexOfLastContact--;
                }
            }
            
            List<ICurveContactChangeData> contactToReplace;

            // Appends one empty-contact placeholder per distinct non-Corner curve among the
            // removed trailing entries, built the same way as the start placeholders.
            void ReplaceNoContact()
            {
                System.Collections.Generic.List<IContourCurve> curves = new System.Collections.Generic.List<IContourCurve>();
                contactToReplace.ForEach(x =>
                {
                    if (!curves.Contains(x.CurrentCurve) && !(x.CurrentCurve is Corner))
                    {
                        curves.Add(x.CurrentCurve);
                    }
                });
                foreach (var i in curves)
                {
                    datas.Add(new CurveContactChangeData(i, new ContactChange(i, i.Start, new ContactInformationEmpty(), i.Start,
                            new ContactInformationEmpty()), new ContactChange(i, i.Start, new ContactInformationEmpty(), i.Start, new ContactInformationEmpty()),
                        new ContactChange(i, i.End, new ContactInformationEmpty(), i.End, new ContactInformationEmpty())));
                }
            }
            // Clears the after-contact of the last kept entry's current change in place when that
            // contact does not cut.
            void SetLast()
            {
                if (datas.Any() && !IsCuttingContact(datas[indexOfLastContact].Current.ContactAfterChange, tool))
                {
                    datas[indexOfLastContact].Current.SetAfterChange(datas[indexOfLastContact].Current.ParameterAfterChange, new ContactInformationEmpty());
                }
            }
            // The list must not be empty, because an index of -1 would be used on the next line.
            FindLastContact();
            var lastIsContactToExtent = datas[indexOfLastContact];
            
            // Example: with five entries whose last cutting entry is at index 2, GetRange(3, 2)
            // takes entries 3 and 4, and those are then removed.
            contactToReplace = datas.GetRange(indexOfLastContact + 1, datas.Count - indexOfLastContact - 1);
            datas.RemoveRange(indexOfLastContact + 1, datas.Count - indexOfLastContact - 1);
            ReplaceNoContact();
            SetLast();
            return datas;
        }

        /// <summary>
        /// Removes trailing entries from the list until the last entry has a cutting before-contact
        /// on a non-corner curve, then clears that entry's non-cutting after-contact. An empty
        /// result is returned as is.
        /// </summary>
        public List<ICurveContactChangeData> RemoveContactAtEndOld2(List<ICurveContactChangeData> datas, IProfilingTool tool)
        {
            void RemoveAtEnd()
            {
                while (datas.Any() && (!IsCuttingContact(datas.Last().Current.ContactBeforeChange, tool)
                       || datas.Last().CurrentCurve is ContourCorner))
                {
                    datas.RemoveAt(datas.Count - 1);
                }
            }

            void SetLast()
            {
                if (datas.Any() && !IsCuttingContact(datas.Last().Current.ContactAfterChange, tool))
                {
                    datas.Last().Current.SetAfterChange(datas.Last().Current.ParameterAfterChange, new ContactInformationEmpty());
                }
            }
            RemoveAtEnd();
            SetLast();
            return datas;
        }

        /// <summary>
        /// A negative ContactId means no contact element. Any other id indexes tool.ContactElements
        /// directly, so it has to be a valid index there.
        /// </summary>
        private bool IsCuttingContact(IContactInformation contactInformation, IProfilingTool tool)
        {
            return contactInformation.ContactId > -1 && tool.ContactElements[contactInformation.ContactId].IsCuttingContact;
        }
    }
}
