/*
 * Invokes a callback that was passed to a FakeItEasy fake, simulating the observable raising its
 * event.
 */
using System;
using System.Linq;
using FakeItEasy;
using Nortabex.EventHandling;

namespace Nortabex.Testing.Extensions
{
    public static class ObservableTestingExtensions
    {
        public static void RaiseSubscribedEvent(this IObservable observable, int callNumber = 0)
        {
            // callNumber is the zero-based position among all calls recorded on the fake, and that
            // call's second argument must be an Action.
            Fake.GetCalls(observable).ElementAt(callNumber).GetArgument<Action>(1).Invoke();
        }

        public static void RaiseSubscribedEvent<T>(this IObservable observable, T value, int callNumber = 0)
        {
            Fake.GetCalls(observable).ElementAt(callNumber).GetArgument<Action<T>>(1).Invoke(value);
        }
    }
}
