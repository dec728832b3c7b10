/*
 * Turns profile program data into NumericalControlProgramData. It pairs the tool-centre-point
 * track with numerical control curves, builds cutting geometry from the contact geometry and makes
 * a profile path from the tool point. It then sweeps the cutting geometry along that path to get
 * the envelope.
 */
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.Geometry.Classes
{
    using System.Linq;
    using Common;
    using Core;
    using BLACKCAMSolution.Common.Nodes;
    using ProgramGeneration.Common.Data;

    public class NumericalControlProgramDataFactory : INumericalControlProgramDataFactory
    {
        public NumericalControlProgramDataFactory(ICuttingGeometryFactory cuttingGeometryFactory)
        {
            CuttingGeometryFactory = cuttingGeometryFactory;
        }
        
        private ICuttingGeometryFactory CuttingGeometryFactory { get; }

        public NumericalControlProgramData Create(IProgramNode observableNode, ProfileProgramData data)
        {
            // Each TcpTrack curve is cloned and shifted by minus its start Z, so it starts at Z 0.
            // For example, a start Z of 3.5 gives a shift of -3.5. The index list links each curve
            // to its NC curve.
            var cuts = new CurvePairCollection<INumericalControlCurve>(
                data.ProgramCurveData.TcpTrack.Select(x => x.CorrespondingNumericalControlCurveIndex).ToList(),
                data.ProgramCurveData.TcpTrack.Select(x => x.Clone().Translate(new Vector(0,0,-x.StartPoint.Z))).ToList(),
                data.ProgramCurveData.NcTrack
                    .Select(x => PropertyCurveFactory.CreateNumericalControlCurve(x.LineIndex, x.NcType, x))
            .ToList()
            );

            var cuttingGeometry = CuttingGeometryFactory.Create(data.AdditionalProfileProgramData.ContactGeometry);

            var profilePath = new ProfilePathCollection(new Point(data.AdditionalProfileProgramData.ToolTcp), cuts);

            // This constructor overload also moves every envelope curve by the profile path's
            // Translation.
            var envelope = new EnvelopeCurvesCollection(cuttingGeometry, profilePath);

            // The same cutting geometry list goes to both the envelope and the result, and the
            // profile is passed through unchanged.
            return new NumericalControlProgramData(profilePath, envelope, data.ProgramCurveData.Profile, cuttingGeometry);
        }
    }
}
