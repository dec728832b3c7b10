/*
 * Top-level project state: a title, its ProjectOptions, and read-only lists of IObservableNode for
 * dresser, wheel and workpiece designers, all assigned once in the constructor.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

using Nortabex.BLACKCAMSolution.Common.Nodes;

namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    [Immutable]
    public class Project
    {
        public string Title { get; }
        public ProjectOptions ProjectOptions { get; }
        /// <summary>
        /// The three designer lists are stored as given, with no null check or copy.
        /// </summary>
        public IReadOnlyList<IObservableNode> DresserDesigners { get; }
        public IReadOnlyList<IObservableNode> WheelDesigners { get; }
        public IReadOnlyList<IObservableNode> WorkpieceDesigners { get; }

        public Project(string title, ProjectOptions projectOptions, IReadOnlyList<IObservableNode> dresserDesigners, IReadOnlyList<IObservableNode> wheelDesigners, IReadOnlyList<IObservableNode> workpieceDesigners)
        {
            Title = title;
            ProjectOptions = projectOptions;
            DresserDesigners = dresserDesigners;
            WheelDesigners = wheelDesigners;
            WorkpieceDesigners = workpieceDesigners;
        }
    }
}
