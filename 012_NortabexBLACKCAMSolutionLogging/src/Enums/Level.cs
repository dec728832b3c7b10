/*
 * Levels whose ordinals 0 to 5 match NLog's Trace through Fatal. Verbose and FullInfo are aliases
 * of Trace.
 */
namespace Nortabex.BLACKCAMSolution.Logging.Enums
{
    public enum Level
    {
        Trace = 0,
        Debug,
        Info,
        Warning,
        Error,
        Fatal,
        Verbose = Trace,
        FullInfo = Trace
    }
}
