/*
 * Records how the contact on one contour curve changes: a parameter and contact information before
 * the change, and another such pair after it. The curve is fixed at construction, while both pairs
 * can be replaced through SetBeforeChange and SetAfterChange. Whether a contact started or ended
 * depends on which side holds a ContactInformationEmpty, and ToString prints both sides for
 * inspection.
 */
using Nortabex.Geometry2D.Tools.Profiling.Contact;
using Nortabex.Geometry.Common;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    [ExcludedFromCodeAnalysis]
    public class ContactChange : IContactChange
    {
        /// <summary>
        /// In the curve-only form both parameters start as NaN and both contacts as
        /// ContactInformationEmpty, so neither IsContactStarted nor IsContactEnded is true until
        /// one side is set.
        /// </summary>
        public ContactChange(IContourCurve curve) : this(curve, double.NaN, new ContactInformationEmpty(), double.NaN,
            new ContactInformationEmpty())
        {
                
        }

        public ContactChange(IContourCurve curve, double parameterBeforeChange,
            IContactInformation contactBeforeChange, double parameterAfterChange, IContactInformation contactAfterChange)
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
        /// True only when a non-empty contact becomes empty. When both sides are empty, or both are
        /// non-empty, this method and IsContactStarted both return false.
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
            // Removes the namespace prefix from each contact information's ToString text, so the
            // output shows short type names next to the contact ids.
            string GetNameWithoutNamespace(IContactInformation c)
            {
                return c.ToString().Replace("Nortabex.Geometry2D.Tools.Profiling.Contact.", string.Empty);
            }

            return
                $"({ContactBeforeChange.ContactId}:){GetNameWithoutNamespace(ContactBeforeChange)} -> ({ContactAfterChange.ContactId}:){GetNameWithoutNamespace(ContactAfterChange)} ({Curve.GetType()})";
        }
    }
}
