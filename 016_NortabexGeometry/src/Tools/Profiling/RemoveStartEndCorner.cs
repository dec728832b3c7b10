/*
 * Track modifier that trims contact change data when the contact begins or ends on a ContourCorner
 * curve. It works on a copy of the input and first removes the leading entries up to the last one
 * on the starting corner. It then removes the trailing entries from the first one on the ending
 * corner, so the end step sees the list already shortened by the start step.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class RemoveStartEndCorner : ITrackModifier
    {
        public List<ICurveContactChangeData> ModifyCurveContactChangeData(List<ICurveContactChangeData> datas)
        {
            return RemoveCornerStartAndEnd(datas);
        }

        private static List<ICurveContactChangeData> RemoveCornerStartAndEnd(List<ICurveContactChangeData> inputData)
        {
            List<ICurveContactChangeData> datas = inputData.ToList();

            void RemoveStartCorner()
            {
                var firstContact = datas.FirstOrDefault(x => x.Current.IsContactStarted());

                // If the first entry's previous state already started contact, the contact begins
                // before this list, and nothing at the start is removed.
                if (datas.Count > 0 && datas.First().Previous.IsContactStarted())
                    return;

                if (firstContact?.CurrentCurve is ContourCorner)
                {
                    // Removes everything from index 0 through the last entry on the same corner
                    // curve, including any entries in between that lie on other curves.
                    int indexOfLastContactedCornerCurve = datas.IndexOf(datas.Last(x => x.CurrentCurve.IsEqual(firstContact.CurrentCurve)));
                    datas.RemoveRange(0, indexOfLastContactedCornerCurve + 1);
                }
            }

            void RemoveEndCorner()
            {
                var lastContact = datas.LastOrDefault(x => x.Current.IsContactEnded());

                if (lastContact?.CurrentCurve is ContourCorner)
                {
                    int indexOfFirstContactedCornerCurve = datas.IndexOf(datas.First(x => x.CurrentCurve.IsEqual(lastContact.CurrentCurve)));
                    datas.RemoveRange(indexOfFirstContactedCornerCurve, datas.Count - indexOfFirstContactedCornerCurve);
                }
            }

            RemoveStartCorner();
            RemoveEndCorner();

            return datas;
        }

    }
}
