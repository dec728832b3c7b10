/*
 * Finds where a tool first and last touches a target profile for the contour modifier.
 * GetStartingIndex scans the curves from the front and GetEndIndex from the back, testing each
 * curve at its start or end point. When the tool offers no contact at that point, a full-circle
 * corner there is tried and, on success, inserted into the list. Arcs with no contact at their
 * ends are also searched along their length. The static remove methods then cut the profile to the
 * found index.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Tools.Profiling;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class RoughingParallelContourModifierHelper
    {
        public RoughingParallelContourModifierHelper(
            CurveContactChangeDataCreator curveContactChangeDataCreator,
            IRoughingCurves roughingCurves,
            IProfilingTool tool,
            SubstitutionStartEndPointProvider substitutionStartEndPointProvider)
        {
            this.CurveContactChangeDataCreator = curveContactChangeDataCreator;
            this.RoughingCurves = roughingCurves;
            this.Tool = tool;
            this.SubstitutionStartEndPointProvider = substitutionStartEndPointProvider;
        }

        private SubstitutionStartEndPointProvider SubstitutionStartEndPointProvider { get; }
        private IProfilingTool Tool { get; }
        private IRoughingCurves RoughingCurves { get; }
        private CurveContactChangeDataCreator CurveContactChangeDataCreator { get; }

        public static void RemoveUntilNewIndexStart(List<IContourCurve> targetProfile, int indexStart)
        {
            // Removes the first indexStart curves; with 5 curves and indexStart 2, three remain
            // and the old third curve is at index 0, while index 0 removes nothing.
            targetProfile.RemoveRange(0, indexStart);
        }

        public (int IndexStart, double Parameter) GetStartingIndex(List<IContourCurve> profile)
        {
            // Returns the first curve that yields a contact parameter; an empty profile or no
            // contact anywhere gives (-1, NaN).
            for (var i = 0; i < profile.Count; i++)
            {
                var data = this.CheckStart(profile, i);
                if (!double.IsNaN(data.Parameter))
                {
                    return data;
                }
            }

            return (-1, double.NaN);
        }

        public (int IndexEnd, double Parameter) GetEndIndex(List<IContourCurve> profile)
        {
            for (var i = profile.Count - 1; i > -1; i--)
            {
                var data = this.CheckEnd(profile, i);
                // CheckEnd moves the index only when it has inserted a corner after the curve, and
                // then the parameter is set, so the loop returns at once; otherwise i is
                // unchanged.
                i = data.IndexEnd;
                if (!double.IsNaN(data.Parameter))
                {
                    return data;
                }
            }

            return (-1, double.NaN);
        }

        private double GetLastParameterWithContactFrom(IContourCurve curve)
        {
            var contactChagnes = this.CurveContactChangeDataCreator.ProcessCurvePublic(curve);
            // A change counts when the tool has contact on either side of it; the last such change
            // is taken and its ParameterBeforeChange returned, or NaN when there is none.
            var changeOfInterest = contactChagnes.LastOrDefault(x => !(x.Current.ContactBeforeChange is Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty) ||
                                                                     !(x.Current.ContactAfterChange is Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty));

            return changeOfInterest?.Current.ParameterBeforeChange ?? double.NaN;
        }

        private (int IndexEnd, double Parameter) CheckEnd(List<IContourCurve> curves, int index)
        {
            var curve = curves[index];
            var returnParameter = double.NaN;
            // Asks the tool for contact at the end point, using the normal to the right of the end
            // tangent in the XY plane; a non-empty result means contact is possible there.
            var pointsEmpty = this.Tool.GetPossibleContactInformationForPoint(curve.EndPoint, curve.EndDerivative.Tangent.GetNormalInXYPlaneToRight());
            returnParameter = pointsEmpty.Any() ? GetLastParameter() : GetLastParameterFromCorner();

            // Arc fallback: when neither the end point nor a corner there gives contact, the
            // contact changes along the arc are searched.
            if ((curve is Arc) && double.IsNaN(returnParameter))
            {
                returnParameter = this.GetLastParameterWithContactFrom(curve);
            }

            return (index, returnParameter);

            double GetLastParameter()
            {
                // Checks contact exactly at curve.End, starting from no prior contact; a non-empty
                // solution returns End, otherwise NaN.
                var contactSolution = this.CurveContactChangeDataCreator.GetContactSolution(curve, curve.End, new Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty());
                if (!(contactSolution is Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty))
                {
                    returnParameter = curve.End;
                }

                return returnParameter;
            }
            double GetLastParameterFromCorner()
            {
                // A corner sweeping 0 to 2π around the end point is tested in place of the bare
                // point.
                var substitutor = new ContourCorner(curve.Feed, curve.BAngle, new Corner(new Axis(curve.EndPoint), 0, 2 * System.Math.PI));
                var finalParameter = this.GetLastParameterWithContactFrom(substitutor);
                if (!double.IsNaN(finalParameter))
                {
                    // Inserted right after the curve, and index is advanced so the returned index
                    // points at the corner.
                    curves.Insert(++index, substitutor);
                }

                returnParameter = finalParameter;
                return returnParameter;
            }
        }

        public static void RemoveFromIndexUntilEnd(List<IContourCurve> targetProfile, int indexEnd)
        {
            // Keeps curves 0 to indexEnd; with 5 curves and indexEnd 2, RemoveRange(3, 2) leaves
            // three, and indexEnd at the last index removes nothing.
            targetProfile.RemoveRange(indexEnd + 1, targetProfile.Count - (indexEnd + 1));
        }

        private double GetFirstParameterWithContactFrom(IContourCurve curve)
        {
            var contactChagnes = this.CurveContactChangeDataCreator.ProcessCurvePublic(curve);
            // Same rule as the end search, but the first change with contact is taken.
            var changeOfInterest = contactChagnes.FirstOrDefault(x => !(x.Current.ContactBeforeChange is Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty) ||
                                                                      !(x.Current.ContactAfterChange is Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty));

            return changeOfInterest?.Current.ParameterBeforeChange ?? double.NaN;
        }

        private (int IndexStart, double Parameter) CheckStart(
            List<IContourCurve> curves, int index)
        {
            var curve = curves[index];
            var returnParameter = double.NaN;
            // Same test as CheckEnd, done at the start point with the start tangent.
            var pointsEmpty = this.Tool.GetPossibleContactInformationForPoint(curve.StartPoint, curve.StartDerivative.Tangent.GetNormalInXYPlaneToRight());

            returnParameter = pointsEmpty.Any() ? GetFirstParameter() : GetFirstParameterFromCorner();
            
            if ((curve is Arc) && double.IsNaN(returnParameter))
            {
               returnParameter = this.GetFirstParameterWithContactFrom(curve);
            }

            return (index, returnParameter);

            double GetFirstParameter()
            {
                var contactSolution = this.CurveContactChangeDataCreator.GetContactSolution(curve, curve.Start, new Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty());
                if (!(contactSolution is Geometry2D.Tools.Profiling.Contact.ContactInformationEmpty))
                {
                    returnParameter = curve.Start;
                }

                return returnParameter;
            }
            double GetFirstParameterFromCorner()
            {
                var vector = new Core.Classes.Vector(0, 0, 1);
                var axis = new Core.Classes.Axis(curve.StartPoint, vector);
                var substitutor = new ContourCorner(curve.Feed, curve.BAngle, new Corner(axis, 0, 2 * System.Math.PI));
                var finalParameter = this.GetFirstParameterWithContactFrom(substitutor);
                if (!double.IsNaN(finalParameter))
                {
                    // Inserted at the curve's current position, so the corner takes that index and
                    // the curve moves up by one; the returned index then points at the corner.
                    curves.Insert(curves.IndexOf(curve), substitutor);
                }

                returnParameter = finalParameter;
                return returnParameter;
            }
        }
    }
}
