/*
 * Publishes the life cycle of a construction (start, revert, abort, finish, error), its preview
 * objects and its help curves as events. Each Raise method fires its event only when a handler is
 * attached. IsStarted becomes true in RaiseStarted and false in RaiseReverted, RaiseAborted and
 * RaiseFinished. It is set before the event fires, so handlers already see the new state.
 */
using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;

namespace Nortabex.Topology.Construction
{
  [ExcludedFromCodeAnalysis]
  public class ObservableConstruction : IObservableConstruction, IObservablePreview, IObservableConstructionHelp
  {
    public event EventHandler<ConstructionCharacteristics> Started;

    public event EventHandler Reverted;

    public event EventHandler Aborted;

    public event EventHandler<IEnumerable<object>> Finished;

    public event EventHandler<IEnumerable<object>> PreviewAvailable;

    public event EventHandler PreviewCleared;

    public event EventHandler ConstructionHelpCleared;

    public event EventHandler<IEnumerable<ICurve>> ConstructionHelpAvailable;

    public event EventHandler<string> ConstructionError;

    /// <summary>
    /// Only the Raise methods change this flag; RaiseConstructionError and the preview and help
    /// methods leave it as it is.
    /// </summary>
    public bool IsStarted { get; private set; }

    #region Public Methods

    /// <summary>
    /// Wraps the single curve in a one-element list, so subscribers always receive a collection.
    /// </summary>
    public void RaiseConstructionHelpAvailable(ICurve curve)
    { RaiseConstructionHelpAvailable(new List<ICurve> { curve }); }

    public void RaiseConstructionHelpAvailable(IEnumerable<ICurve> curves)
    { ConstructionHelpAvailable?.Invoke(this, curves); }

    public void RaiseReverted()
    {
      IsStarted = false;
      Reverted?.Invoke(this, EventArgs.Empty);
    }

    public void RaiseAborted()
    {
      IsStarted = false;
      Aborted?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// When no message is given, handlers receive an empty string rather than null.
    /// </summary>
    public void RaiseConstructionError(string errorMessage = "")
    { ConstructionError?.Invoke(this, errorMessage); }

    /// <summary>
    /// Handlers receive toRemove unchanged, which is null when the caller passes nothing.
    /// </summary>
    public void RaiseFinished(IEnumerable<object> toRemove = null)
    {
      IsStarted = false;
      Finished?.Invoke(this, toRemove);
    }

    public void RaisePreviewAvailable(object obj)
    { PreviewAvailable?.Invoke(this, new List<object> { obj }); }

    public void RaisePreviewAvailable(IEnumerable<object> objs)
    { PreviewAvailable?.Invoke(this, objs); }

    /// <summary>
    /// The event arguments are null here, not EventArgs.Empty; the same holds for
    /// RaiseConstructionHelpCleared.
    /// </summary>
    public void RaisePreviewCleared()
    { PreviewCleared?.Invoke(this, null); }

    public void RaiseConstructionHelpCleared()
    { ConstructionHelpCleared?.Invoke(this, null); }

    public void RaiseStarted(ConstructionCharacteristics characteristics)
    {
      IsStarted = true;
      Started?.Invoke(this, characteristics);
    }
    #endregion Public Methods
  }
}
