/*
 * Adds Fanuc header and footer words, each taking the program name, to the XY builder.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Interfaces
{
  public interface IIsoBuilderFanucXY : IIsoBuilderXY<IIsoBuilderFanucXY>
  {
    IIsoBuilderFanucXY Header(string programName);
    IIsoBuilderFanucXY Footer(string programName);
  }
}
