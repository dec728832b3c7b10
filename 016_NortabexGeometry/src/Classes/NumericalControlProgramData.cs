/*
 * Holds the results of one program build: the profile path, the envelope swept along it, the
 * profile and the cutting geometry. Each value is kept exactly as it was passed in, with no
 * checks.
 */
namespace Nortabex.Geometry.Classes
{
    using System.Collections.Generic;
    using Core.Classes;
    using Core.Classes.PropertyCurves;
    using Common;
    using Annotations;


    [Immutable]
    public class NumericalControlProgramData
    {
        public NumericalControlProgramData(ProfilePathCollection profilePath, EnvelopeCurvesCollection envelope, IEnumerable<ICurve> profile, IEnumerable<ICurve> cuttingGeometry)
        {
            ProfilePath = profilePath;
            EnvelopeCurves = envelope;
            CuttingGeometry = cuttingGeometry;
            Profile = profile;
        }

        public ProfilePathCollection ProfilePath { get; }
        public EnvelopeCurvesCollection EnvelopeCurves { get; }
        public IEnumerable<ICurve> Profile { get; }
        public IEnumerable<ICurve> CuttingGeometry { get; }
    }
}
