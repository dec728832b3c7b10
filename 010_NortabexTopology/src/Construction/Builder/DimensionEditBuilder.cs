/*
 * Edits dimensions already placed in the diagram. Confirm reads the diagram's current selection. A
 * single dimension then gets a location step where the pointer moves it, while several selected
 * dimensions skip that step. Size and decimal-place changes rebuild every selected graph. Each
 * edit swaps graphs in the diagram by Guid through UpdateSelectedDimensions and stores the
 * replacements in the selection parameter, so the next edit builds on them. The graphs captured at
 * Confirm are kept in InitialDimensions, and RaiseAborted and Revert put them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Dimensioning;
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Tools;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Localization;
using Nortabex.Topology.Construction.Input;
using Nortabex.Visualization.Common;

namespace Nortabex.Topology.Construction.Builder {
  [Repeatable]
  [ObservableSelection]
  public class DimensionEditBuilder : MultipleOrientationDimensionBuilder, IPreviewable, IConfirmable {
    private ISelectionDrivenParameter SelectedDimensionGraphs { get; }

    private ITempGraphHandler GraphHandler { get; }

    private IParameter Location { get; }

    private IParameter EditDimensions { get; }

    private IDiagram Diagram { get; }
    private IDiagramViewModel DiagramViewModel { get; }
    private IDiagramGraphFactory DiagramGraphFactory { get; }

    private List<IDimensionGraph> InitialDimensions { get; set; }

    public DimensionEditBuilder(IObservableConstruction observableConstruction, IParameterCollection parameters,
        IDiagram diagram, IDiagramViewModel diagramViewModel, IDiagramGraphFactory diagramGraphFactory, ITempGraphHandler graphHandler,
                                ValueStore valueStore) : base(0, observableConstruction, parameters, diagramViewModel, valueStore) {
      Diagram = diagram;
      DiagramViewModel = diagramViewModel;
      DiagramGraphFactory = diagramGraphFactory;
      GraphHandler = graphHandler;
      // The parameter order is fixed: selection first, location second, the keyboard-driven edit
      // step last. The selection is cast to the concrete single-selection type.
      SelectedDimensionGraphs = (SingleSelectionParameter)parameters.First();
      Location = parameters.ElementAt(1);
      EditDimensions = parameters.Last();
      // Before anything is chosen, the selectable graph of every dimension in the diagram is
      // shown.
      DisplaySelectable();
    }

    public void Preview(IPoint point) {
      // The pointer moves the location only while that step is current. During other steps Build
      // runs with the stored values.
      if (Parameters.Current == Location) {
        Location.Value = point;
      }
      Build();
    }

    public override void Update(IPoint point) {
      // A pointer update never advances a step. It only finishes the construction once every
      // parameter is valid.
      if (Parameters.AreValid()) {
        RaiseFinished();
      }
    }

    public override void Update(string input) {
      if (Parameters.Current is KeyboardDrivenParameter currentKeyboardDrivenParameter) {
        // A rejected input leaves the step unchanged. An accepted one rebuilds, advances, and
        // finishes if all parameters are then valid.
        if (currentKeyboardDrivenParameter.TrySetValue(input)) {
          Build();
          Parameters.SetCurrentToNext();
          if (Parameters.AreValid()) {
            RaiseFinished();
          }
        }
      }
    }

    public override void ChangeSize(int amount) {
      if (SelectedDimensionGraphs.Value != null) {
        var current = ((IEnumerable<IDimensionGraph>)SelectedDimensionGraphs.Value).ToList();

        var transformed = current.Select(dimensionGraph => {
          // A graph whose scale fails IsScaleValid for this amount is returned unchanged.
          // Otherwise the new scale is the old one plus ScaleFactor times amount, so amount -1
          // lowers it by one ScaleFactor.
          if (IsScaleValid(amount, dimensionGraph.Scale)) {
            dimensionGraph = DiagramGraphFactory.CreateDimensionGraph(dimensionGraph.Scale + ScaleFactor * amount,
                dimensionGraph.Scale + ScaleFactor * amount, (IDimension)dimensionGraph.Curves);
          }
          return dimensionGraph;
        }).ToList();

        UpdateSelectedDimensions(current, transformed);
      }
    }

    public override void ChangeDecimalPlaces(int amount) {
      if (SelectedDimensionGraphs.Value != null) {
        var current = ((IEnumerable<IDimensionGraph>)SelectedDimensionGraphs.Value).ToList();

        // Each graph is rebuilt from its own dimension, with the decimal places
        // GetNewDecimalPlaces derives from the current count and the amount.
        var transformed = current.Select(x => DiagramGraphFactory.CreateDimensionGraph(GetNewDecimalPlaces(((IDimension)x.Curves).DecimalPlaces, amount), (IDimension)x.Curves))
          .ToList();

        UpdateSelectedDimensions(current, transformed);
      }
    }

    public override void Build() {
      var current = ((IEnumerable<IDimensionGraph>)SelectedDimensionGraphs.Value)?.ToList();
      // Repositioning needs exactly one selected dimension, a location, and the location step
      // being current. The graph scale is the dimension scale divided by the zoom, so at zoom 2 a
      // dimension of scale 1 is drawn at 0.5.
      if (current?.Count == 1 && Location.Value != null && Parameters.Current == Location) {
        var transformed = current.Select(x => DiagramGraphFactory.CreateDimensionGraph(1 / Diagram.Perspective.Zoom * ((IDimension)x.Curves).Scale, Orientation, (IPoint)Location.Value, (IDimension)x.Curves)).ToList();
        // A rebuilt graph without curves is not swapped in, so the previous graph stays in the
        // diagram.
        if (transformed.All(x => x.Curves.Any())) {
          UpdateSelectedDimensions(current, transformed);
        }
      }
      if (Parameters.Current == EditDimensions) {
        DisplaySelected();
      }
    }

    public void Confirm() {
      // Maps the dimension type to the orientation count for SetOrientationAmount. Any other
      // orientable dimension throws.
      int GetOrientationAmount(OrientableDimension orientableDimension) {
        if (orientableDimension is AngleDimension) {
          return 4;
        } else if (orientableDimension is LengthDimension) {
          return 3;
        } else {
          throw new NotSupportedException("Unknown Dimension");
        }
      }
      // With no selected dimensions the builder stays on the selection step. One dimension moves
      // to the location step, seeds EditDimensions with an empty string and takes over that
      // dimension's orientation. Several dimensions advance twice, skipping the location step, and
      // show the selected graphs at once.
      if (Parameters.Current == SelectedDimensionGraphs) {
        InitialDimensions = Diagram.GetSelectedDimensions().ToList();
        SelectedDimensionGraphs.Value = InitialDimensions;
        if (InitialDimensions.Count == 1) {
          Parameters.SetCurrentToNext();
          EditDimensions.Value = string.Empty;
          GraphHandler.ClearTempDimensionGraphs();
          DiagramViewModel.Redraw();
          if (InitialDimensions.First().Curves is OrientableDimension dimension) {
            Orientation = dimension.Orientation;
            SetOrientationAmount(GetOrientationAmount(dimension));
          }
        }
        if (InitialDimensions.Count > 1) {
          Parameters.SetCurrentToNext();
          Parameters.SetCurrentToNext();
          GraphHandler.ClearTempDimensionGraphs();
          DiagramViewModel.Redraw();
          DisplaySelected();
        }
      } else if (Parameters.Current == EditDimensions) {
        RaiseFinished();
      }
    }

    public override void RaiseAborted() {
      GraphHandler.ClearTempDimensionGraphs();
      // Before aborting, the graphs now standing for the selection are swapped back for those
      // captured at Confirm.
      if (SelectedDimensionGraphs.Value != null) {
        UpdateSelectedDimensions(((IEnumerable<IDimensionGraph>)SelectedDimensionGraphs.Value).ToList(), InitialDimensions);
      }
      base.RaiseAborted();
    }

    public override void RaiseFinished(IEnumerable<object> toRemove = null) {
      GraphHandler.ClearTempDimensionGraphs();
      base.RaiseFinished(toRemove);
    }

    public override void Revert() {
      // Any edit made after the selection step is undone by restoring the initial graphs.
      if (Parameters.Current != SelectedDimensionGraphs && SelectedDimensionGraphs.Value != null) {
        UpdateSelectedDimensions(((IEnumerable<IDimensionGraph>)SelectedDimensionGraphs.Value).ToList(), InitialDimensions);
      }
      // From the location step this matches the base revert. From the edit step it steps back
      // twice and clears the rest. Either way the builder returns to the selection step.
      if (Parameters.Current == Location) {
        Parameters.ClearRemaining();
        Parameters.SetCurrentToPrevious();
        Parameters.Current.Value = null;
        ObservableConstruction.RaiseReverted();
      } else if (Parameters.Current == EditDimensions) {
        Parameters.SetCurrentToPrevious();
        Parameters.SetCurrentToPrevious();
        Parameters.ClearRemaining();
        ObservableConstruction.RaiseReverted();
      }
      // After any revert, every dimension graph is offered as selectable again.
      DisplaySelectable();
    }

    private void DisplaySelectable() {
      var selectableDimension = Diagram.GetGraphs<DimensionGraph>().ToList().Select(x => x.SelectableGraph);
      GraphHandler.Display(selectableDimension.ToList());
      DiagramViewModel.Update();
    }

    private void DisplaySelected() {
      var selectedDimension = (List<IDimensionGraph>)SelectedDimensionGraphs.Value;
      var display = selectedDimension?.Select(x => x.SelectableGraph);
      GraphHandler.Display(display.ToList());
      DiagramViewModel.Update();
    }

    private void UpdateSelectedDimensions(IReadOnlyCollection<IDisplayableGraph> current, IReadOnlyCollection<IDisplayableGraph> transformed) {
      // A diagram graph is removed when its Guid matches a selected one, whether or not it is the
      // same instance.
      var guids = current.OfType<IDimensionGraph>().Select(x => x.Guid).ToList();
      var toBeRemoved = Diagram.Graphs.OfType<IDimensionGraph>().Where(x => guids.Contains(x.Guid)).ToList();
      Diagram.Remove(toBeRemoved, null);
      Diagram.Add(transformed.ToList(), null);
      DiagramViewModel.Redraw();
      // The replacements become the selection, so the next edit removes these rather than the
      // originals.
      SelectedDimensionGraphs.Value = transformed;
    }
  }
}
