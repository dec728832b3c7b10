namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// The selection modes of an AIS_Shape: each sub-shape kind is selected in the mode of its TopAbs_ShapeEnum
    /// decomposition (0 selects the whole shape).
    /// </summary>
    public enum SelectionType
    {
        Shape = 0,
        Vertex = 1,
        Edge = 2,
        Wire = 3,
        Face = 4
    }
}
