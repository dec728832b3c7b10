using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Common.Data
{
    /// <summary>
    /// A program which includes normal profiles and roughing profiles
    /// </summary>
    public class ProfileProgramData : ProgramData
    {
        /// <summary>
        /// Creates a new instance of <see cref="ProfileProgramData"/>.
        /// </summary>
        /// <param name="type">Type of the program e.g.: profile, roughing etc.</param>
        /// <param name="programName">Name of the program</param>
        /// <param name="ncCode">NC Code from Grind GM2</param>
        /// <param name="ncCodeComment">Comment/additional information of the nc code e.g.: time of the nc code</param>
        /// <param name="programCurveData">Geometric data of the grinding program. e.g.: Profile, TcpTrack, NcTrack</param>
        /// <param name="additionalProfileProgramData">Contains the <see cref="IAdditionalProfileProgramData.TranslationVector"/> from grinding wheel to dresser</param>
        /// <param name="spatialDiagramPerspective">Current spatial diagram perspective</param>
        protected ProfileProgramData(
            TypeOfContour type,
            string programName, 
            string ncCode, 
            string ncCodeComment, 
            IProgramCurveData programCurveData, 
            IAdditionalProfileProgramData additionalProfileProgramData,
            SpatialDiagramPerspective spatialDiagramPerspective)
            :base(type, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
        {
            AdditionalProfileProgramData = additionalProfileProgramData;
        }

        /// <summary>
        /// Contains additional data like contact geometry, profile curves and the translation vector.
        /// <para>
        /// Furthermore contains the tool tcp which is used for the json export.
        /// </para>
        /// </summary>
        public IAdditionalProfileProgramData AdditionalProfileProgramData { get; }
    }
}
