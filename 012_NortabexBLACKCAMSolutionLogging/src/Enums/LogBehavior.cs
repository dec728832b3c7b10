/*
 * When an advice logs relative to the call. ExitValue and OnlyAtParameterCallExit are aliases of
 * After.
 */
namespace Nortabex.BLACKCAMSolution.Logging.Enums
{
    public enum LogBehavior
    {
        Before,
        After,
        Both,
        ExitValue = After,
        OnlyAtParameterCallExit = After
    }
}
