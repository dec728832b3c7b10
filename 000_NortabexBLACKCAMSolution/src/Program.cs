using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Nortabex.StateManagement;

namespace Nortabex.BLACKCAMSolution
{
    /// <summary>The start of the program: composes the parts and runs one command a job.</summary>
    public static class Program
    {
        /// <summary>The commands of the program, each with its arguments and the job it runs.</summary>
        private static readonly Dictionary<string, (string Arguments, Func<IContainer, string[], int> Run)> Commands =
            new Dictionary<string, (string, Func<IContainer, string[], int>)>();

        /// <summary>Builds the container with the real classes of the parts, as the program uses them.</summary>
        public static IContainer BuildContainer()
        {
            var builder = new ContainerBuilder();
            builder.RegisterGeneric(typeof(UndoRedoMemento<>)).As(typeof(IUndoRedoMemento<>));
            return builder.Build();
        }

        public static int Main(string[] args)
        {
            if (args.Length == 0 || !Commands.TryGetValue(args[0], out var command))
            {
                Console.WriteLine("usage: BLACKCAMSolution.exe COMMAND ARGS... (commands: " +
                                  string.Join(", ", Commands.Select(c => (c.Key + " " + c.Value.Arguments).Trim())) + ")");
                return args.Length == 0 ? 0 : 1;
            }

            using (var container = BuildContainer())
                return command.Run(container, args.Skip(1).ToArray());
        }
    }
}
