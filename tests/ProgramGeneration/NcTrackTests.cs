using System.Linq;
using Autofac;
using FakeItEasy;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using NUnit.Framework;

namespace Nortabex.Tests.ProgramGeneration
{
    public class NcTrackTests
    {
        /// <summary>
        /// With the offset left to the control's parameter the NC profile is the contour: the tool centre's sharp corner
        /// under the apex of a ^ profile (dresser radius 1) gives the apex back, not an arc of twice the radius.
        /// </summary>
        [Test]
        public void SingleDresserNcProfileKeepsTheContoursCorners()
        {
            using (var container = Program.BuildContainer())
            {
                var input = new InputCurves(ProgramGenerationJobTests.Profile(0, 5, 10, 10, 20, 5));
                var technology = new ProfileWheelContourParallelTechnologyData(2, 2, 20, 100, true, true, 30, new SingleDresser(ProgramGenerationJobTests.Dresser(1)), false, "P1",
                    new GrindingWheelContainer(new GrindingWheel(300, 30, 0), DressingDirection.Downwards, GrindingWheelType.ProfileWheel), OffsetTechnology.CalculatedInBlackCam, container.Resolve<IConverterSplines>());

                var data = container.Resolve<IProfileWheelProgramCurveDataBuilderFactory>().CreateBuilder(input, technology, A.Fake<IProgramStatus>()).BuildProgramCurveData(input);

                var cuts = data.NcTrack.Where(c => c.NcType.HasFlag(NcCurveType.Profile)).SelectMany(c => new[] { c.StartPoint, c.EndPoint }).Select(p => new[] { p.X, p.Y });
                Assert.That(cuts, Is.EqualTo(new[] { new[] { 0, 5.0 }, new[] { 10, 10.0 }, new[] { 10, 10.0 }, new[] { 20, 5.0 } }).Within(1e-6));
            }
        }
    }
}
