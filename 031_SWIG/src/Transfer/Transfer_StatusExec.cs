/*
 * Execution states numbered from Initial = 0 to Loop = 4, in declared order.
 */
namespace Transfer {
// generated from callers
public enum Transfer_StatusExec {
  Transfer_StatusInitial,
  Transfer_StatusRun,
  Transfer_StatusDone,
  Transfer_StatusError,
  Transfer_StatusLoop,
}
}
