/*
 * Records, for one contour curve, the parameter and contact information before and after a change
 * of contact. Both sides start as NaN with a ContactInformationEmpty instance until
 * SetBeforeChange and SetAfterChange fill them. Each setter replaces its own pair at once, and the
 * curve is fixed at construction.
 */
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry2D.Tools.Profiling.Contact
{
    public class ContactChange
    {
        public ContactChange(IContourCurve curve)
        {
            Curve = curve;
            ParameterBeforeChange = double.NaN;
            ContactBeforeChange = new ContactInformationEmpty();

            ParameterAfterChange = double.NaN;
            ContactAfterChange = new ContactInformationEmpty();
        }

        public IContourCurve Curve { get; }

        public double ParameterBeforeChange { get; private set; }

        public ContactInformation ContactBeforeChange { get; private set; }

        public double ParameterAfterChange { get; private set; }

        public ContactInformation ContactAfterChange { get; private set; }

        /// <summary>
        /// Calling this again overwrites both values of the earlier before pair and leaves the
        /// after pair unaffected.
        /// </summary>
        public void SetBeforeChange(double parameter, ContactInformation contactInformation)
        {
            ParameterBeforeChange = parameter;
            ContactBeforeChange = contactInformation;
        }

        public void SetAfterChange(double parameter, ContactInformation contactInformation)
        {
            ParameterAfterChange = parameter;
            ContactAfterChange = contactInformation;
        }
    }
}
