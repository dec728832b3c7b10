/*
 * Builds an Autofac container for tests. Each service interface is mapped to its concrete
 * implementation, and FakeItEasy fakes are added under keyed registrations. ResetContainer must
 * run before ResolveFake or before any parameter from CreateTakeFakeParameter is used, because
 * both read the Container it builds. A fake is stored under a key that GetFakeName derives from
 * the interface type, so registration and lookup always agree. CreateTakeFakeParameter lets a test
 * resolve a real component while a constructor argument of type T receives the keyed fake instead
 * of the normal registration.
 */
using Autofac;
using Autofac.Core;
using FakeItEasy;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration.Tools;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;

namespace Nortabex.Testing
{
    public class ContainerTests
    {
        protected IContainer Container { get; private set; }

        public void ResetContainer()
        {
            var builder = new ContainerBuilder();
            // The fake is keyed, so it does not replace the unkeyed registration of the same
            // interface below. A plain Resolve still yields the real factory, and only keyed
            // lookups return the fake.
            RegisterFake<IDoubleDresserProfilingDataFactory>(builder);
            builder.RegisterType<DoubleDresserTrackReplacementsFactory>().As<IDoubleDresserTrackReplacementsFactory>();
            builder.RegisterType<DoubleDresserProfilingDataFactory>().As<IDoubleDresserProfilingDataFactory>();
            builder.RegisterType<DoubleDresserProfileEdgesOptimizer>().As<IDoubleDresserProfileEdgesOptimizer>();

            builder.RegisterType<OptimizedDoubleDresserProfileFactory>().As<IOptimizedDoubleDresserProfileFactory>();
            builder.RegisterType<DoubleDresserProfileDoubleTaggedPartsReplacer>().As<IDoubleDresserProfileDoubleTaggedPartsReplacer>();
            builder.RegisterType<DoubleDresserEdgePointsOptimizer>().As<IDoubleDresserEdgePointsOptimizer>();
            builder.RegisterType<DoubleDresserProfileOptimizer>().As<IDoubleDresserProfileOptimizer>();
            builder.RegisterType<DoubleDresserProfileSingleTaggedPartsSplitter>().As<IDoubleDresserProfileSingleTaggedPartsSplitter>();
            builder.RegisterType<SeparatedDoubleDresserProfilingDataFactory>().As<ISeparatedDoubleDresserProfilingDataFactory>();
            builder.RegisterType<ToolArcsDeleter>().As<IToolArcsDeleter>();


            builder.RegisterType<ProfileWheelProgramCurveDataBuilderFactory>().As<IProfileWheelProgramCurveDataBuilderFactory>();
            builder.RegisterType<ConverterSplineToLines>().As<IConverterSplines>();

            // Each call replaces the previous container, so calling ResetContainer again also
            // yields fresh singleton fakes.
            Container = builder.Build();
        }

        protected T ResolveFake<T>()
        {
            // Fails if ResetContainer has not run, because Container is then null, or if no fake
            // was registered for T.
            return Container.ResolveKeyed<T>(GetFakeName<T>());
        }
        
        protected static ResolvedParameter CreateTakeFakeParameter<T>()
        {
            // Matches a constructor parameter by its exact declared type. The fake is then
            // resolved from the context doing the resolution, so it is the same singleton that
            // ResolveFake returns.
            return new ResolvedParameter(
                (pi, ctx) => pi.ParameterType == typeof(T),
                (pi, ctx) => ctx.ResolveKeyed<T>(GetFakeName<T>()));
        }

        private static void RegisterFake<T>(ContainerBuilder builder) where T : class
        {
            // SingleInstance makes every keyed lookup on one container return the same fake, so a
            // test can configure it or verify calls on the instance that the component under test
            // received.
            builder.Register(x => A.Fake<T>()).Keyed<T>(GetFakeName<T>()).SingleInstance();
        }

        private static string GetFakeName<T>()
        {
            return "Fake" + typeof(T).FullName;
        }
    }
}
