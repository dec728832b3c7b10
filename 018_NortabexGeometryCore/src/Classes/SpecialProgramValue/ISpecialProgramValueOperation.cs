using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes.SpecialProgramValue {
  /// <summary>
  /// Represents an add operation that consists of two ISpecialProgramValues
  /// </summary>
  public interface ISpecialProgramValueOperation {
    /// <summary>
    /// The operation is defined only by its two operands, and either side may itself be a special
    /// program value.
    /// </summary>
    ISpecialProgramValue ValueLeft { get; set; }
    ISpecialProgramValue ValueRight { get; set; }
  }
}
