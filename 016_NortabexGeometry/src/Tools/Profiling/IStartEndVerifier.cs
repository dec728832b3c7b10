/*
 * Contract for checking a profile's start and end with a caller-supplied contact solution
 * function, returning a profiling error result.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Tools.Profiling.Contact;

namespace Nortabex.Geometry.Tools.Profiling
{
    public interface IStartEndVerifier
    {
        ProfilingError Check(Func<ICurve, double, ContactInformation, IContactInformation> getContactSolution, List<IContourCurve> profile);
    }
}
