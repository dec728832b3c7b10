using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ArxOne.MrAdvice.Advice;
using Autofac;
using CommonServiceLocator;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Logging;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.BLACKCAMSolution.License;
using Nortabex.BLACKCAMSolution.Logging;
using Nortabex.BLACKCAMSolution.Logging.Aspects;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Localization;
using Nortabex.Persistence;

namespace Nortabex.BLACKCAMSolution
{
    /// <summary>The start of the program: composes the parts and runs one command a job.</summary>
    [LogApplicationStart("Nortabex.BLACKCAMSolution.Program")]
    public class Program
    {
        /// <summary>The commands of the program, each with its arguments and the job it runs.</summary>
        private static readonly Dictionary<string, (string Arguments, Func<IContainer, string[], int> Run)> Commands =
            new Dictionary<string, (string, Func<IContainer, string[], int>)>();

        /// <summary>Builds the container with the real classes of the parts, as the program uses them.</summary>
        public static IContainer BuildContainer()
        {
            var builder = new ContainerBuilder();
            builder.RegisterType<Localizer>().As<ILocalizer>().SingleInstance();
            builder.RegisterGeneric(typeof(LoggerFactory<>)).As(typeof(ILoggerFactory<>));
            builder.RegisterType<FeatureAccessControl>().As<IFeatureAccessControl>();
            builder.RegisterType<ArchiveStore>().As<IArchiveStore>().SingleInstance()
                .OnActivated(e => e.Instance.Add<ValueStore>(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BLACKCAMSolution", "ValueStore.json"), "ValueStore.json"));
            builder.Register(c => c.Resolve<IArchiveStore>().Get<ValueStore>().Data).SingleInstance();
            builder.RegisterType<ObservableTree>().As<IObservableTree>().SingleInstance();
            builder.RegisterType<NodeManager>().As<INodeManager>().SingleInstance();
            return builder.Build();
        }

        public static int Main(string[] args)
        {
            foreach (var advice in typeof(Program).GetCustomAttributes(false).OfType<IMethodInfoAdvice>())
                advice.Advise(new MethodInfoAdviceContext(typeof(Program).GetConstructor(Type.EmptyTypes)));

            if (args.Length == 0 || !Commands.TryGetValue(args[0], out var command))
            {
                Console.WriteLine("usage: BLACKCAMSolution.exe COMMAND ARGS... (commands: " +
                                  string.Join(", ", Commands.Select(c => (c.Key + " " + c.Value.Arguments).Trim())) + ")");
                return args.Length == 0 ? 0 : 1;
            }

            using (var container = BuildContainer())
            {
                ServiceLocator.SetLocatorProvider(() => new AutofacServiceLocator(container));
                container.Resolve<ValueStore>();
                return command.Run(container, args.Skip(1).ToArray());
            }
        }
    }
}
