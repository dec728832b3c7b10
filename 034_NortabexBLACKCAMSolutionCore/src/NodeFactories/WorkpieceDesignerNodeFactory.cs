using System;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.NodeFactories
{
    /// <summary>
    /// The workpiece designers that the node mapper rebuilds from a project. No workpiece designer node class is in
    /// this build; the licence check of the serializer drops every workpiece when no dongle enables it.
    /// </summary>
    public class WorkpieceDesignerNodeFactory : IWorkpieceDesignerNodeFactory
    {
        private const string Missing = "No workpiece designer node class is in this build.";

        public IProfileWorkpieceDesignerNode CreateProfileWorkpieceDesignerNode(string label = null, IWorkpieceDiagram diagram = null) => throw new NotSupportedException(Missing);

        public IOutOfRoundWorkpieceDesignerNode CreateOutOfRoundWorkpieceDesignerNode(string label = null, IWorkpieceDiagram diagram = null) => throw new NotSupportedException(Missing);
    }
}
