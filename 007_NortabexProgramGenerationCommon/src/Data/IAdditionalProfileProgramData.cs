using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Common.Data
{
    /// <summary>
    /// This interface contains all data, which is used to generate contours with a program with profile dressing.
    /// <para>
    /// The data is then exported to the json or xml.
    /// </para>
    /// </summary>
    public interface IAdditionalProfileProgramData
    {
        /// <summary>
        /// Current coordinates of the tool
        /// </summary>
        IPoint ToolTcp { get; set; }

        /// <summary>
        /// Contact geometry only contains CurveContactChangeDatas of the current profile group. 
        /// Needed for <see cref="CurveContactChangeDatas"/> which will otherwise not correspond with the contact geometry.
        /// </summary>
        List<ICurve> ContactGeometry { get; set; }

        /// <summary>
        /// Only contains the change events in contact line
        /// </summary>
        List<ICurveContactChangeData> CurveContactChangeDatas { get; set; }

        /// <summary>
        /// Profile elements
        /// </summary>
        List<ICurve> ProfileCurves { get; set; }

        /// <summary>
        /// Translation vector from grinding wheel to dresser
        /// </summary>
        IVector TranslationVector { get; set; }
    }
}
