/*
 * Declares a memberless attribute that may be applied only to classes.
 */
using System;

namespace Nortabex.Topology.Construction
{
  [AttributeUsage(AttributeTargets.Class)]
  public class RepeatableAttribute : Attribute { }
}
