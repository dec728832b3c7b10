namespace Nortabex.EvdaRix.Common.Nodes
{
    public interface IOutOfRoundWorkpieceDesignerNode : IWorkpieceDesignerNode
    {
        /// <summary>
        /// Marks that an origin still has to be set for this workpiece.
        /// </summary>
        bool IsOriginSetRequired { get; set; }
    }
}
