using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace Nortabex.Testing.Extensions
{
    public static class LinqExtensions
    {
        /// <summary>
        /// This method enumerates each element of the source.
        /// If the function returns False for one element, the method asserts.
        /// </summary>
        public static void AssertTrue<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> function)
        {
            foreach (var element in source)
            {
                Assert.That(function.Invoke(element), Is.True);
            }
        }

        public static void AssertTrue<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> function, Func<TSource, string> debugMessage)
        {
            foreach (var element in source)
            {
                // The message is built for every element, including those that pass.
                Assert.That(function.Invoke(element), Is.True, debugMessage.Invoke(element));
            }
        }
    } 
}
