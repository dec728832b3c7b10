/*
 * Turns contact-change data into C# source text that rebuilds the same objects. The list form
 * wraps each item's text in a collection initializer, and each item nests the texts of its curve,
 * contacts and contact changes. Contact information appends its collision elements as an object
 * initializer. Doubles use the invariant culture so that a comma decimal separator cannot break
 * the generated code.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;
using System.Globalization;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry2D.Tools.Profiling.Contact;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Extensions
{
    public static class CurveContactChangeDataExtensions
    {
        public static string ToCode(this List<ICurveContactChangeData> curveContactChangeDatas)
        {
            var retval = "new List<ICurveContactChangeData> {\r\n";
            foreach (var curveContactChangeData in curveContactChangeDatas)
            {
                // Every item is followed by a comma and CRLF, the last one included. C# accepts a
                // trailing comma in a collection initializer, and an empty list yields only the
                // braces.
                retval += ToCode(curveContactChangeData) + ", \r\n";
            }

            retval += "};";

            return retval;
        }

        public static string ToCode(this ICurveContactChangeData curveContactChangeData)
        {
            return $"new CurveContactChangeData({curveContactChangeData.CurrentCurve.ToCode()}, {ToCode(curveContactChangeData.LastContact)}, {ToCode(curveContactChangeData.Previous)}, {ToCode(curveContactChangeData.Current)})";
        }

        public static string ToCode(this IContactChange contactChange)
        {
            // NaN parameters are emitted as the literal double.NaN, because their plain ToString
            // text is not a valid C# expression.
            var contactChangeString = $"new ContactChange({contactChange.Curve.ToCode()}, " +
                                      $"{(double.IsNaN(contactChange.ParameterBeforeChange) ? "double.NaN" : contactChange.ParameterBeforeChange.ToString(CultureInfo.InvariantCulture))}, " +
                                      $"{ToCode(contactChange.ContactBeforeChange)}, " +
                                      $"{(double.IsNaN(contactChange.ParameterAfterChange) ? "double.NaN" : contactChange.ParameterAfterChange.ToString(CultureInfo.InvariantCulture))}," +
                                      $"{ToCode(contactChange.ContactAfterChange)})";
            return contactChangeString;
        }

        public static string ToCode(this IContactInformation contactInformation)
        {
            var retval = "new ContactInformation";

            // Any type other than ContactInformationArc is written as ContactInformationCorner.
            void MakeArcOrCornerContactInformation()
            {
                retval += (contactInformation is ContactInformationArc ? "Arc" : "Corner") ;
                retval += $"({contactInformation.Point.ToCode()}, {contactInformation.LocationOfTcp.ToCode()}, {contactInformation.TcpToContactPoint.ToCode()}, {contactInformation.ContactId}, {contactInformation.IndexInToolGeometry})";
            }

            void AddCollisionElements()
            {
                // The initializer is appended only when there is at least one collision element;
                // for example, two elements give "{ CollisionsElements = new
                // List<ICollisionElement>{a, b, }}".
                if (contactInformation.CollisionsElements.Count > 0)
                {
                    retval += "{ CollisionsElements = new List<ICollisionElement>{";
                    foreach (var collisionsElement in contactInformation.CollisionsElements)
                    {
                        retval += ToCode(collisionsElement) + ", ";
                    }

                    retval += "}}";
                }
            }

            // The empty case returns before the local functions run, so retval is not used for it.
            if (contactInformation is ContactInformationEmpty)
            {
                return "new ContactInformationEmpty()";
            }

            MakeArcOrCornerContactInformation();
            AddCollisionElements();

            return retval;
        }

        public static string ToCode(this ICollisionElement collisionElement)
        {
            return $"new CollisionElement({collisionElement.CollisionPoint.ToCode()}, {collisionElement.TcpToCollisionPoint.ToCode()})";
        }
    }
}
