/*
 * Declares the contract for a program that generates data. Generate turns a read-only list of
 * contour curves, seen from a given spatial diagram perspective, into program data. The message
 * string and the notification manager can be set from outside.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    using Nortabex.Geometry.Common;
    using Nortabex.ProgramGeneration.Common.Data;
    using Nortabex.Visualization.Common;
    using System.Collections.Generic;



    public interface INumericalControlProgram
    {
        string LocalizedMsgString { get; set; }

        INotificationManager NotificationManager { get; set; }

        bool CanGenerate();

        IProgramData Generate(IReadOnlyList<IContourCurve> profile, SpatialDiagramPerspective perspective);
    }
}
