/*
 * Holds one program of a designer: the NC program object given at construction, plus observable
 * values that views can follow through Get and Set, namely diagram, program data, animator, NC
 * code and its comment.
 */
using System;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core.Nodes
{
    /// <summary>
    /// A program of a designer: the generator behind it and the last program it generated, with its NC code.
    /// </summary>
    public class ProgramNode : ObservableNode, IProgramNode
    {
        public ProgramNode(string label, INumericalControlProgram program) : base(label)
        {
            Program = program;
        }

        public IDiagram Diagram { get => Get<IDiagram>(); set => Set(value); }
        public IProgramData ProgramData { get => Get<IProgramData>(); set => Set(value); }
        public INcAnimator DiagramAnimator { get => Get<INcAnimator>(); set => Set(value); }
        /// <summary>
        /// Program has no setter, so it stays the object passed to the constructor.
        /// </summary>
        public INumericalControlProgram Program { get; }
        public string NcCode { get => Get<string>(); set => Set(value); }
        public string NcCodeComment { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// Any call throws NotSupportedException, whatever message is passed.
        /// </summary>
        public void Delete(string message = "msg.ContourOrTechnologyChanged") => throw new NotSupportedException("No job of this program deletes a generated program.");
    }
}
