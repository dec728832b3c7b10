/*
 * Contract for a numerical control program: a read-only status, two boolean checks and Generate,
 * which turns input curves and a spatial perspective into IProgramData.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface INumericalControlProgram
    {
        IProgramStatus ProgramStatus { get; }
        bool CanGenerate();
        IProgramData Generate(IInputCurves inputCurves, SpatialDiagramPerspective spatialPerspective);
        bool IsRecoverable();
    }
}
