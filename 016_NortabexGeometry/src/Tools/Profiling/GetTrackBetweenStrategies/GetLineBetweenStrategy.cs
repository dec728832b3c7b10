/*
 * Bridges two contact changes with at most one straight contour line, running from the TCP
 * location before the last change to the TCP location after the current change. The line is
 * returned only if the two locations differ and the line leaves in a direction compatible with the
 * current curve; otherwise the result is an empty list.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling.GetTrackBetweenStrategies
{
	public class GetLineBetweenStrategy : IGetTrackBetweenStrategy
	{
		public List<IContourCurve> GetTrackCurvesBetween(IContactChange lastContactChange, IContactChange currentContactChange)
		{
			var lastContact = lastContactChange.ContactBeforeChange;
			var currentContact = currentContactChange.ContactAfterChange;
			return TrackCurvesBetween(currentContactChange, lastContact, currentContact);
		}

		private static List<IContourCurve> TrackCurvesBetween(
			IContactChange currentContactChange,
			IContactInformation lastContact,
			IContactInformation currentContact)
		{
			// Locations closer than 1e-6 count as the same point, so no zero-length line is
			// produced.
			if (lastContact.LocationOfTcp.ToPoint().Distance(currentContact.LocationOfTcp.ToPoint()) > 0.000001)
			{
				var line = PropertyCurveFactory.CreateDefaultContourCurve(
					new Nortabex.Geometry.Core.Classes.Curves.Line(
						lastContact.LocationOfTcp.ToPoint(),
						currentContact.LocationOfTcp.ToPoint()));
				// The angle is taken between the current curve's tangent at the parameter before
				// the change and the line's start tangent; a line at 90 degrees or more to the
				// curve is rejected.
				if (Math.Abs(currentContactChange.Curve.Derivative(currentContactChange.ParameterBeforeChange).Tangent.GetIntersectionAngle(line.StartDerivative.Tangent)) < (Math.PI / 2.0))
				{
					return new List<IContourCurve> { line };
				}
			}
			return new List<IContourCurve>();
		}
	}
}
