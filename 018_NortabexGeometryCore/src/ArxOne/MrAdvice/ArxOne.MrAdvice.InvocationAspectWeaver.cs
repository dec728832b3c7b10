/*
 * Each overload forwards to Invocation.ProceedAdvice2 with the void type handle, false and null
 * for its last three arguments, so the two differ only in whether an argument array is passed.
 */
using System.Runtime.CompilerServices;

namespace ArxOne.MrAdvice
{
    internal static class AspectProceeder
    {
        public static object ProceedAspect(object super, object[] arguments, System.RuntimeMethodHandle aspectMethodHandle, System.RuntimeMethodHandle handle, System.RuntimeMethodHandle aspectImplementationHandle)
        {
            return ArxOne.MrAdvice.Invocation.ProceedAdvice2(super, arguments, aspectMethodHandle, handle, aspectImplementationHandle, typeof(void).TypeHandle, false, null);
        }

        /// <summary>
        /// Overload for methods without parameters: null stands in place of the argument array.
        /// </summary>
        public static object ProceedAspect(object super, System.RuntimeMethodHandle aspectMethodHandle, System.RuntimeMethodHandle handle, System.RuntimeMethodHandle aspectImplementationHandle)
        {
            return ArxOne.MrAdvice.Invocation.ProceedAdvice2(super, null, aspectMethodHandle, handle, aspectImplementationHandle, typeof(void).TypeHandle, false, null);
        }
    }
}
