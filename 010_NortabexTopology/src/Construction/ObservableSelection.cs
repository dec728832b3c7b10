/*
 * Declares an attribute class with no members and no usage restriction.
 */
using System;

namespace Nortabex.Topology.Construction
{
  public class ObservableSelection: Attribute { }
}
