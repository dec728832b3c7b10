namespace Nortabex.PostProcessor.Interfaces
{
  /// <summary>
  /// Helper for dressing with a master and a slave dresser; it is handed on wherever a single
  /// dresser helper is expected.
  /// </summary>
  public interface IDoubleDresserHelper<T> : IDresserHelper<T> where T : IIsoBuilderXZ<T>
  {
  }
}
