using System;
using Nortabex.Annotations;
using JetBrains.Annotations;

namespace Nortabex.Testing.Exceptions
{
    /// <summary>
    /// <see cref="Exception"/> for tests that replace assert statements. In that case verification and the right behavior is checked, so they are immutable.
    /// </summary>
    [PublicAPI, Serializable]
    public class ImmutableFailureException : Exception
    {
        public ImmutableFailureException(string message) : base(message)
        {

        }
    }
}
