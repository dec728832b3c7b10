/*
 * Records one change of tool contact on a contour curve: the curve, plus the parameter and contact
 * information just before and just after the change. The short constructor leaves both sides as
 * NaN parameters with empty contact information, and SetBeforeChange and SetAfterChange fill them
 * in later. IsContactStarted and IsContactEnded test each side only for being the empty contact
 * type.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Tools.Profiling.Contact;

namespace Nortabex.Geometry.Tools.Profiling
{
    [ExcludedFromCodeAnalysis]
    public class ContactChange : IContactChange
    {
        /// <summary>
        /// With both sides empty, IsContactStarted and IsContactEnded return false until a side is
        /// set.
        /// </summary>
        public ContactChange(IContourCurve curve)
            : this(curve, double.NaN, new ContactInformationEmpty(), double.NaN, new ContactInformationEmpty())
        {
        }

        public ContactChange(IContourCurve curve, double parameterBeforeChange, IContactInformation contactBeforeChange, double parameterAfterChange, IContactInformation contactAfterChange)
        {
            Curve = curve;
            ParameterBeforeChange = parameterBeforeChange;
            ContactBeforeChange = contactBeforeChange;
            ParameterAfterChange = parameterAfterChange;
            ContactAfterChange = contactAfterChange;
        }

        public IContourCurve Curve { get; }
        public double ParameterBeforeChange { get; private set; }
        public double ParameterAfterChange { get; private set; }
        public IContactInformation ContactBeforeChange { get; private set; }
        public IContactInformation ContactAfterChange { get; private set; }

        /// <summary>
        /// True only for a change from non-empty to empty contact; a change between two non-empty
        /// contacts is neither ended nor started.
        /// </summary>
        public bool IsContactEnded()
        {
            return ContactAfterChange is ContactInformationEmpty && !(ContactBeforeChange is ContactInformationEmpty);
        }
        public bool IsContactStarted()
        {
            return !(ContactAfterChange is ContactInformationEmpty) && ContactBeforeChange is ContactInformationEmpty;
        }
        public void SetBeforeChange(double parameter, IContactInformation contactInformation)
        {
            ParameterBeforeChange = parameter;
            ContactBeforeChange = contactInformation;
        }
        public void SetAfterChange(double parameter, IContactInformation contactInformation)
        {
            ParameterAfterChange = parameter;
            ContactAfterChange = contactInformation;
        }
        public override string ToString()
        {
            // Removes that namespace prefix from each contact's ToString text so the output shows
            // a shorter name.
            string GetNameWithoutNamespace(IContactInformation c) => c.ToString().Replace("Nortabex.Geometry2D.Tools.Profiling.Contact.", string.Empty);

            return $"({ContactBeforeChange.ContactId}:){GetNameWithoutNamespace(ContactBeforeChange)} -> ({ContactAfterChange.ContactId}:){GetNameWithoutNamespace(ContactAfterChange)} ({Curve.GetType()})";
        }
    }
}
