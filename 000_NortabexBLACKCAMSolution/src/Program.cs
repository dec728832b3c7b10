/*
 * Starts the command-line program. Main runs the class's advice attributes, looks up the first
 * argument in the command table, builds one Autofac container, points the static service locator
 * at it and passes the remaining arguments to the chosen command. The container holds the project
 * tree, settings, value store and other shared state as single instances, so every resolve within
 * one command shares that state. The show command adds one lifetime scope for its window that
 * supplies the OpenCASCADE view and context, and the window's diagram, view model and builders
 * live in that scope.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ArxOne.MrAdvice.Advice;
using Autofac;
using CommonServiceLocator;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Logging;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.BLACKCAMSolution.Core.NodeFactories;
using Nortabex.BLACKCAMSolution.Core.Programs;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.License;
using Nortabex.BLACKCAMSolution.Logging;
using Nortabex.BLACKCAMSolution.Logging.Aspects;
using Nortabex.BLACKCAMSolution.Persistence;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.BLACKCAMSolution.Persistence.LegacyXml;
using Nortabex.BLACKCAMSolution.Persistence.VersionConversion;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Localization;
using Nortabex.Persistence;
using Nortabex.Persistence.DataTransfer.Mappings;
using Nortabex.Persistence.LegacyXml;
using Nortabex.ProgramGeneration.Tools;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration.Animation;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.ProgramGeneration.OutOfRound;
using Nortabex.ProgramGeneration.WorkpieceProfile;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.Geometry.Tools.Roughing.ABorder;
using Nortabex.Geometry.Tools.Roughing.CollisionPrevention;
using Nortabex.ProgramGeneration.Roughing;
using Nortabex.PostProcessor.Classes;
using Nortabex.PostProcessor.Classes.Converter;
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;
using Nortabex.Dimensioning;
using Nortabex.Dimensioning.Common;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.Construction;
using Nortabex.Input;
using Nortabex.Topology.Construction;
using Nortabex.Topology.Visualization;
using Nortabex.Visualization;
using Nortabex.Visualization.Common;
using System.Windows.Forms;

namespace Nortabex.BLACKCAMSolution
{
    /// <summary>The start of the program: composes the parts and runs one command a job.</summary>
    [LogApplicationStart("Nortabex.BLACKCAMSolution.Program")]
    public class Program
    {
        /// <summary>The commands of the program, each with its arguments and the job it runs.</summary>
        private static readonly Dictionary<string, (string Arguments, Func<IContainer, string[], int> Run)> Commands =
            new Dictionary<string, (string, Func<IContainer, string[], int>)> 
            {
                // Run gets the arguments after the command name, and Arguments only feeds the
                // usage line. For "convert a.proj b.proj", Convert sees args[0] = "a.proj" and
                // args[1] = "b.proj".
                ["show"] = ("PROJECT", Show),
                ["open"] = ("PROJECT", Open),
                ["convert"] = ("OLD NEW", Convert),
                ["nc"] = ("PROJECT", Nc)
            };

        /// <summary>Builds the container with the real classes of the parts, as the program uses them.</summary>
        public static IContainer BuildContainer()
        {
            // Registrations with no lifetime call are per dependency in Autofac, so each resolve
            // makes a new instance. SingleInstance ones are shared by the whole container, and
            // InstancePerLifetimeScope ones are made once per scope.
            var builder = new ContainerBuilder();
            builder.RegisterType<Localizer>().As<ILocalizer>().SingleInstance();
            // This is an open generic: resolving ILoggerFactory<T> for any T gives a
            // LoggerFactory<T>.
            builder.RegisterGeneric(typeof(LoggerFactory<>)).As(typeof(ILoggerFactory<>));
            builder.RegisterType<FeatureAccessControl>().As<IFeatureAccessControl>();
            builder.RegisterType<KeyDependentRoughingStrategy>().As<IKeyDependentRoughingStrategy>();
            // When the single archive store is first made, OnActivating adds the ValueStore entry
            // before any consumer gets the store. The entry is backed by
            // BLACKCAMSolution/ValueStore.json in the user's application data folder.
            builder.RegisterType<ArchiveStore>().As<IArchiveStore>().SingleInstance()
                .OnActivating(e => e.Instance.Add<ValueStore>(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BLACKCAMSolution", "ValueStore.json"), "ValueStore.json"));
            // ValueStore itself is the data of that archive entry and is made once. Resolving it
            // activates the archive store first, which is why the entry is added in OnActivating
            // above.
            builder.Register(c => c.Resolve<IArchiveStore>().Get<ValueStore>().Data).SingleInstance();
            builder.RegisterType<ToolDefinitionReviser>().As<IToolDefinitionReviser>();
            builder.RegisterType<NotificationManager>().As<INotificationManager>();
            builder.RegisterType<ValueConverterFactory>().AsSelf();
            builder.RegisterType<NcConstantDictionaryFactory>().AsSelf();
            builder.RegisterType<SpecialProgramValueOptimizer>().AsSelf();
            builder.RegisterType<SpecialProgramValueConverterFactory>().AsSelf();
            builder.RegisterType<IsoBuilderFactory>().AsSelf();
            builder.RegisterType<PostProcessorFactory>().As<IPostProcessorFactory>();
            builder.RegisterType<DisplayableGraphBuilder>().As<IDisplayableGraphBuilder>();
            builder.RegisterType<HelpGraphFactory>().As<IHelpGraphFactory>();
            builder.RegisterType<ContourGraphsFactory>().As<IContourGraphsFactory>();
            builder.RegisterType<ContourGraphFactory>().As<IContourGraphFactory>();
            builder.RegisterType<TempGraphsFactory>().As<ITempGraphsFactory>();
            builder.RegisterType<TempGraphFactory>().As<ITempGraphFactory>();
            builder.RegisterType<LengthDimensionFactory>().AsSelf();
            builder.RegisterType<RadiusDimensionFactory>().AsSelf();
            builder.RegisterType<AngleDimensionFactory>().AsSelf();
            builder.RegisterType<ScalableCurveCollectionFactory>().As<IScalableCurveCollectionFactory>();
            builder.RegisterType<DiagramGraphsFactory>().As<IDiagramGraphsFactory>();
            builder.RegisterType<DiagramGraphFactory>().As<IDiagramGraphFactory>();
            // One registration with two services, so ObservableTree and IObservableTree resolve to
            // the same single tree.
            builder.RegisterType<ObservableTree>().AsSelf().As<IObservableTree>().SingleInstance();
            builder.RegisterType<NodeManager>().As<INodeManager>().SingleInstance();
            builder.RegisterType<ProjectSettings>().As<IProjectSettings>().SingleInstance();
            builder.RegisterType<SelectionManager>().AsSelf().SingleInstance();
            builder.RegisterType<ObservableGraphBuilder>().AsSelf().SingleInstance();
            builder.RegisterType<UndoRedoService>().As<IUndoRedoService>().SingleInstance();
            // A window's scope (Show) gives the view and the OpenCASCADE context; its diagram, view model and builders live there.
            builder.RegisterType<DiagramContext>().As<IDiagramContext>().InstancePerLifetimeScope();
            builder.RegisterType<AutomaticHighlighting>().AsSelf().InstancePerLifetimeScope();
            builder.RegisterType<GraphRepresentationService>().As<IGraphRepresentationService>();
            builder.RegisterType<GraphColorSelector>().As<IGraphColorSelector>();
            builder.RegisterType<GraphDeviationSelector>().As<IGraphDeviationSelector>();
            // The window's diagram is the tree's designer diagram when there is one. Otherwise it
            // is a new diagram on the plane through the origin with normal (0, 0, 1), holding a
            // fresh principal-axis help graph. OnActivating then gives it the diagram context of
            // the scope it is resolved in.
            builder.Register(c => c.Resolve<ObservableTree>().GetDesignerDiagram() ?? new Diagram(new Plane(new Point(0, 0, 0), new Vector(0, 0, 1)), null, new DiagramPerspective(new Point(0, 0, 1), new Point(0, 0, 0), 1, 0),
                c.Resolve<IUndoRedoService>(), c.Resolve<IHelpGraphFactory>().CreatePrincipalAxis())).As<IDiagram>().InstancePerLifetimeScope()
                .OnActivating(e => e.Instance.Context = e.Context.Resolve<IDiagramContext>());
            // Wraps the same scope diagram that IDiagram resolves to.
            builder.Register(c => new ObservableDiagram(c.Resolve<IDiagram>())).InstancePerLifetimeScope();
            builder.RegisterType<UnselectableTempGraphHandler>().As<ITempGraphHandler>().InstancePerLifetimeScope();
            builder.RegisterType<SelectableDiagram>().As<ISelectable>().InstancePerLifetimeScope();
            builder.RegisterType<PreviewableHelpDrawing>().As<IPreviewableHelpDrawing>().InstancePerLifetimeScope();
            // The four graph handlers have no lifetime, so each builder start in Constructions
            // gets a handler of its own.
            builder.RegisterType<SelectableContourGraphHandler>().AsSelf();
            builder.RegisterType<HelpGraphHandler>().AsSelf();
            builder.RegisterType<DimensionGraphHandler>().AsSelf();
            builder.RegisterType<DisplayableGraphGraphHandler>().AsSelf();
            // One instance per scope serves as both IDiagramViewModel and ISnapPointHandler.
            // OnActivated runs after construction, sets Current to the scope's diagram and sets
            // the view to that diagram's perspective, so Show finds Current set as soon as it
            // resolves the view model.
            builder.RegisterType<DiagramViewModel>().As<IDiagramViewModel>().As<ISnapPointHandler>().InstancePerLifetimeScope()
                .OnActivated(e => { e.Instance.Current = e.Context.Resolve<IDiagram>(); e.Instance.View.SetViewPerspective(e.Instance.Current.Perspective); });
            // Resolving ILifetimeScope inside the lambda gives the scope the dictionary is being
            // made in. The builders' services therefore come from the window scope, not the root
            // container.
            builder.Register(c => Constructions.Create(c.Resolve<ILifetimeScope>())).As<IDictionary<BuilderType, Func<ConstructionCharacteristics>>>().InstancePerLifetimeScope();
            // The same per-scope handler answers both IBuilderHandler and IGraphBuilderAborter.
            builder.RegisterType<BuilderHandler>().As<IBuilderHandler>().As<IGraphBuilderAborter>().InstancePerLifetimeScope();
            builder.RegisterType<MessageDialog>().As<IMessageDialog>();
            builder.RegisterType<Nortabex.Geometry.Core.Tools.PlaneIntersection>().As<Nortabex.Geometry.Core.Interfaces.IPlaneIntersection>();
            // This has two services but no lifetime, so each resolve of either interface makes a
            // separate instance.
            builder.RegisterType<DiagramInteractionLimiter>().As<IDiagramInteractionLimiter>().As<IUserInteractionAborter>();
            // Built once from the value store's scaling factor at its first resolve.
            builder.Register(c => new ObservableScalingFactor(c.Resolve<ValueStore>().GetScalingFactor())).SingleInstance();
            builder.RegisterType<FileSystemManager>().As<IFileSystemManager>();
            builder.RegisterType<FileZipper>().As<IFileZipper>();
            builder.RegisterType<TempFileGenerator>().As<ITempFileGenerator>();
            // One temp directory serves the whole container.
            builder.RegisterType<TempDirectory>().As<ITempDirectory>().SingleInstance();
            builder.RegisterType<TypedJsonCodec>().As<ICodec>();
            builder.RegisterType<ProjectVersionConverter>().As<IProjectVersionConverter>();
            builder.RegisterType<LastSelectedNodeManager>().As<ILastSelectedNodeManager>();
            builder.RegisterType<LegacyDataCleanser>().As<ILegacyDataCleanser>();
            builder.RegisterType<BasicObjectsMapper>().As<IBasicObjectsMapper>();
            builder.RegisterType<DimensionGraphMapper>().As<IDimensionGraphMapper>();
            builder.RegisterType<DisplayableGraphToDataMapper>().As<IDisplayableGraphToDataMapper>();
            builder.RegisterType<DisplayableGraphDataToGraphMapper>().As<IDisplayableGraphDataToGraphMapper>();
            builder.RegisterType<DiagramBuilder>().As<IDiagramBuilder>();
            builder.RegisterType<DiagramMapper>().As<IDiagramMapper>();
            builder.RegisterType<ProgramDataMapper>().As<IProgramDataMapper>();
            builder.RegisterType<DiagramXmlToDataMapper>().As<IDiagramXmlToDataMapper>();
            builder.RegisterType<NoProgramToolXmlToDataMapper>().As<INoProgramToolXmlToDataMapper>();
            builder.RegisterType<OutOfRoundXmlToDataMapper>().AsSelf();
            builder.RegisterType<ProfileXmlToDataMapper>().AsSelf();
            builder.RegisterType<ProfileWheelXmlToDataMapper>().AsSelf();
            builder.RegisterType<ThreadWheelXmlToDataMapper>().AsSelf();
            // Registered by hand, with each constructor argument resolved explicitly and the
            // scaling factor first.
            builder.Register(c => new LegacyXmlReader(c.Resolve<ObservableScalingFactor>(),
                c.Resolve<OutOfRoundXmlToDataMapper>(), c.Resolve<ProfileXmlToDataMapper>(), c.Resolve<INoProgramToolXmlToDataMapper>(),
                c.Resolve<ProfileWheelXmlToDataMapper>(), c.Resolve<ThreadWheelXmlToDataMapper>(), c.Resolve<ILegacyDataCleanser>())).As<ILegacyXmlReader>();
            builder.RegisterType<PanelItemCollectionMapper>().As<IPanelItemCollectionMapper>();
            builder.RegisterType<AnalysisNodeFactory>().As<IAnalysisNodeFactory>();
            builder.RegisterType<ToolDesignerNodeFactory>().As<IToolDesignerNodeFactory>();
            builder.RegisterType<WorkpieceDesignerNodeFactory>().As<IWorkpieceDesignerNodeFactory>();
            builder.RegisterType<Core.Factories.ToolPanelItemsFactory>().As<IToolPanelItemsFactory>();
            builder.RegisterType<Core.Factories.WorkpiecePanelItemsFactory>().As<IWorkpiecePanelItemsFactory>();
            builder.RegisterType<ProfileWheelProgram>().AsSelf();
            builder.RegisterType<ProfileWheelRoughingProgram>().AsSelf();
            builder.RegisterType<OutOfRoundWorkpieceProgram>().AsSelf();
            builder.RegisterType<ProgramStatus>().As<IProgramStatus>();
            builder.RegisterType<ProgramNodeGenerator>().AsSelf();
            builder.RegisterType<ObservableNodeDuplicator>().As<IObservableNodeDuplicator>();
            builder.RegisterType<ProfilingToolFactory>().As<IProfilingToolFactory>();
            builder.RegisterType<DoubleDresserFactory>().As<IDoubleDresserFactory>();
            builder.RegisterType<AnimatedDiagramFactory>().As<IAnimatedDiagramFactory>();
            builder.RegisterType<NcAnimatorFactory>().As<INcAnimatorFactory>();
            builder.RegisterType<AnalysisNodeMapper>().As<IAnalysisNodeMapper>();
            builder.RegisterType<ObservableNodeMapper>().As<IObservableNodeMapper>();
            builder.RegisterType<ProjectSerializer>().As<IProjectSerializer>();
            builder.RegisterType<ToolArcsDeleter>().As<IToolArcsDeleter>();
            builder.RegisterType<DoubleDresserProfilingDataFactory>().As<IDoubleDresserProfilingDataFactory>();
            builder.RegisterType<DoubleDresserProfileEdgesOptimizer>().As<IDoubleDresserProfileEdgesOptimizer>();
            builder.RegisterType<DoubleDresserEdgePointsOptimizer>().As<IDoubleDresserEdgePointsOptimizer>();
            builder.RegisterType<DoubleDresserProfileOptimizer>().As<IDoubleDresserProfileOptimizer>();
            builder.RegisterType<DoubleDresserProfileDoubleTaggedPartsReplacer>().As<IDoubleDresserProfileDoubleTaggedPartsReplacer>();
            builder.RegisterType<DoubleDresserProfileSingleTaggedPartsSplitter>().As<IDoubleDresserProfileSingleTaggedPartsSplitter>();
            builder.RegisterType<OptimizedDoubleDresserProfileFactory>().As<IOptimizedDoubleDresserProfileFactory>();
            builder.RegisterType<SeparatedDoubleDresserProfilingDataFactory>().As<ISeparatedDoubleDresserProfilingDataFactory>();
            builder.RegisterType<DoubleDresserTrackReplacementsFactory>().As<IDoubleDresserTrackReplacementsFactory>();
            builder.RegisterType<ConverterSplineToLines>().As<IConverterSplines>();
            builder.RegisterType<RoughingCurvesFactory>().As<IRoughingCurvesFactory>();
            builder.RegisterType<ProfileWheelRoughingBuilderFactory>().As<IProfileWheelRoughingBuilderFactory>();
            builder.RegisterType<ProfileWheelRoughingTechnologyFactory>().As<IProfileWheelRoughingTechnologyFactory>();
            builder.RegisterType<CheckForCollisionStrategy>().As<ICheckForCollisionStrategy>();
            builder.RegisterType<ClosedBorderCreator>().As<IClosedBorderCreator>();
            builder.RegisterType<ClosedBorderCreatorHelper>().As<IClosedBorderCreatorHelper>();
            builder.RegisterType<RoughingFactory>().AsSelf();
            builder.RegisterType<RoughingCollisionEliminationFactory>().AsSelf();
            builder.RegisterType<ABorderDataFactory>().AsSelf();
            builder.RegisterType<ProfileWheelProgramCurveDataBuilderFactory>().As<IProfileWheelProgramCurveDataBuilderFactory>();
            builder.RegisterType<ProfileWheelProgramDataFactory>().As<IProfileWheelProgramDataFactory>();
            builder.RegisterType<ProfileWheelTechnologyDataFactory>().As<IProfileWheelTechnologyDataFactory>();
            builder.RegisterType<DiameterThreadValidator>().As<IDiameterThreadValidator>();
            builder.RegisterType<AnimationToolDisplayableCollectionFactory>().As<IAnimationToolDisplayableCollectionFactory>();
            builder.RegisterType<AnimationWorkpieceDisplayableCollectionFactory>().As<IAnimationWorkpieceDisplayableCollectionFactory>();
            builder.RegisterType<Nortabex.Geometry.Classes.FrameBuilderFactory>().As<IFrameBuilderFactory>();
            builder.RegisterType<Nortabex.Geometry.Frames.GrindingWheelFrameBuilderDataFactory>().AsSelf();
            builder.RegisterType<Nortabex.Geometry.Frames.GrindingWheelEdgeFrameBuilderLeft>().AsSelf();
            builder.RegisterType<Nortabex.Geometry.Frames.GrindingWheelEdgeFrameBuilderRight>().AsSelf();
            builder.RegisterType<Nortabex.ProgramGeneration.Factories.GrindingWheelFactory>().As<IGrindingWheelFactory>();
            builder.RegisterType<RoughingGraphFactory>().As<IRoughingGraphFactory>();
            builder.RegisterType<Nortabex.BLACKCAMSolution.Core.Graphs.DesignerNodeGraphFactory>().As<IDesignerNodeGraphFactory>();
            builder.RegisterType<WorkpieceProfileProgramCurveDataBuilderLoop>().AsSelf();
            builder.RegisterType<WorkpieceProfileProgramCurveDataBuilderEquidistant>().AsSelf();
            builder.RegisterType<OutOfRoundProgramCurveDataBuilderHeidenhain>().AsSelf();
            builder.RegisterType<OutOfRoundProgramCurveDataBuilderHeidenhainToolOffset>().AsSelf();
            builder.RegisterType<OutOfRoundProgramCurveDataBuilderHeidenhain64017>().AsSelf();
            builder.RegisterType<OutOfRoundProgramCurveDataBuilderHeidenhain64017ToolOffset>().AsSelf();
            builder.RegisterType<OutOfRoundProgramCurveDataBuilderFanuc31ix300>().AsSelf();
            builder.RegisterType<OutOfRoundProgramCurveDataBuilderFanuc31ib400>().AsSelf();
            // Building fixes the registrations. Main disposes the container, and with it the
            // instances it owns, when the command returns.
            return builder.Build();
        }

        /// <summary>
        /// Opens the 3D view of a project: OCCControl in a window, drawn by OpenCASCADE into its X11 window,
        /// zoom on the wheel, pan with the middle button, rotate with the right one, select with the left
        /// one, F fits all while no builder runs. The window's lifetime scope holds its diagram, view model and builders.
        /// `--build TYPE` starts the builder of a BuilderType: a left click gives it a (snapped) point, or selects while it
        /// asks for a selection, moving the pointer a preview, typed text with Enter a value, Enter alone confirms (ends a
        /// selection or an open-ended construction); Escape aborts, Back takes the last step back. Ctrl+Z and Ctrl+Y undo
        /// and redo the diagram's changes while no builder runs.
        /// The project is loaded as by open (licence check included); the window shows the diagram of the tree's selected
        /// designer, else of the first one, else the principal axes, from the diagram's perspective, on the settings' background.
        /// </summary>
        private static int Show(IContainer container, string[] args)
        {
            // A relative project path is resolved against the current directory before loading.
            container.Resolve<IProjectSerializer>().Load(Path.GetFullPath(args[0]));
            // The title is the path as typed, and the form starts at 800 by 600 pixels.
            var form = new Form { Text = args[0], Width = 800, Height = 600 };
            var control = new OCCControl.OCCControl { Dock = DockStyle.Fill };
            form.Controls.Add(control);
            // The form is shown before the scope begins, so the control's native window exists
            // when its handle is given to OpenCASCADE.
            form.Show();
            // The scope, with the window's diagram, view model and builders in it, is disposed
            // only after Application.Run returns, that is, once the form is closed.
            using (var scope = BeginWindowScope(container, control))
            {
                // The cast holds because BeginWindowScope registers a V3DView instance as
                // IV3DView.
                var view = (V3DView)scope.Resolve<IV3DView>();
                var viewModel = scope.Resolve<IDiagramViewModel>();
                var snapPoints = scope.Resolve<ISnapPointHandler>();
                var builders = scope.Resolve<IBuilderHandler>();
                // Any change that raises IsGraphsChanged on the diagram that is current at this
                // point triggers a redraw.
                viewModel.Current.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(IDiagram.IsGraphsChanged)) viewModel.Redraw(); };
                viewModel.Redraw();
                // Fits the whole scene once before any input.
                view.FitAll(0.01, true);
                // Takes the token right after the first --build. For the arguments "p.proj --build
                // Circle3P" that is "Circle3P"; without --build it is null and no builder starts.
                // Enum.Parse is case-sensitive here and throws on an unknown name.
                var type = args.SkipWhile(x => x != "--build").Skip(1).FirstOrDefault();
                if (type != null)
                    builders.Start((BuilderType)Enum.Parse(typeof(BuilderType), type));
                // Holds the typed value text; KeyPress fills it, and it is emptied after Enter or
                // Escape.
                var text = "";
                // Keeps the last pointer position so MouseMove can compute pan deltas.
                var mouse = new ObservableMouse();
                control.MouseEnter += (s, e) => control.IsMouseOver = true;
                control.MouseLeave += (s, e) => control.IsMouseOver = false;
                // Each wheel notch zooms by 1.25 in or 0.8 out. Since 1.25 × 0.8 = 1, one notch
                // each way restores the scale.
                control.MouseWheel += (s, e) => { view.SetZoom(e.Delta > 0 ? 1.25 : 0.8, true); view.Update(); };
                control.MouseDown += (s, e) =>
                {
                    // The press is recorded before the buttons are handled, so later moves measure
                    // from it.
                    mouse.OnMouseDown(e);
                    // Rotation starts at the press point and continues in MouseMove while the
                    // right button stays down.
                    if (e.Button == MouseButtons.Right) view.StartRotation(e.X, e.Y);
                    // A builder that observes the selection takes its first step from what the left button (shift-)selects.
                    if (e.Button == MouseButtons.Left && builders.IsActive && builders.Current.GetType().IsDefined(typeof(ObservableSelection), true)
                        && builders.Current.Parameters.Current == builders.Current.Parameters.First()) viewModel.Context.ShiftSelect();
                    else if (e.Button == MouseButtons.Left && builders.IsActive) builders.Current.Update(snapPoints.DisplayAndGetSnapPoint(e.X, e.Y));
                    else if (e.Button == MouseButtons.Left) viewModel.Context.Select();
                };
                control.MouseUp += (s, e) => mouse.OnMouseUp(e);
                control.MouseMove += (s, e) =>
                {
                    // Both deltas are taken before OnMouseMove stores the new position. dy is last
                    // minus current, the reverse of dx, since screen Y grows downward. Moving from
                    // (100, 200) to (110, 190) gives dx = 10 and dy = 10.
                    int dx = e.X - mouse.LastX, dy = mouse.LastY - e.Y;
                    mouse.OnMouseMove(e);
                    // Middle drag pans and right drag rotates. Any other move, left drag included,
                    // passes the pointer to the interactive context and previews the active
                    // builder.
                    if (e.Button == MouseButtons.Middle) view.View.Pan(dx, dy);
                    else if (e.Button == MouseButtons.Right) view.Rotation(e.X, e.Y);
                    else
                    {
                        viewModel.Context.MoveTo(e.X, e.Y, view);
                        // Only builders that implement IPreviewable get a preview, at the snapped
                        // point the snap handler also displays.
                        if (builders.IsActive && builders.Current is IPreviewable previewable)
                            previewable.Preview(snapPoints.DisplayAndGetSnapPoint(e.X, e.Y));
                    }
                };
                // Only printable characters are collected, and only while a builder runs;
                // Backspace, Enter and Escape never enter the text.
                control.KeyPress += (s, e) => { if (builders.IsActive && !char.IsControl(e.KeyChar)) text += e.KeyChar; };
                // The first matching branch wins, and F, Ctrl+Z and Ctrl+Y act only when no
                // builder is active. Enter with empty text confirms a current IConfirmable
                // builder. Otherwise Enter passes the text, for example "25", to a current
                // IKeyboardDriven builder, and every other key goes to HandleKeyDown.
                control.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.F && !builders.IsActive) view.FitAll(0.01, true);
                    else if (e.Control && e.KeyCode == Keys.Z && !builders.IsActive) viewModel.Undo();
                    else if (e.Control && e.KeyCode == Keys.Y && !builders.IsActive) viewModel.Redo();
                    else if (e.KeyCode == Keys.Enter && text == "" && builders.Current is IConfirmable confirmable) confirmable.Confirm();
                    else if (e.KeyCode == Keys.Enter && builders.Current is IKeyboardDriven keyboardDriven) keyboardDriven.Update(text);
                    else builders.HandleKeyDown(e);
                    // The text is cleared only after the branch above has used it, so the next
                    // value starts empty.
                    if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) text = "";
                };
                // OpenCASCADE is told about size changes here, and Paint redraws the view.
                control.Resize += (s, e) => view.MustBeResized();
                control.Paint += (s, e) => view.View.Redraw();
                // Blocks in the message loop until the form closes.
                Application.Run(form);
            }
            // Show always exits with 0 once the window is closed.
            return 0;
        }

        /// <summary>
        /// The scope of a window: OpenCASCADE draws a view into the control's X11 window, on the settings' background;
        /// the scope gives that view and its interactive context to the window's diagram, view model and builders.
        /// </summary>
        public static ILifetimeScope BeginWindowScope(IContainer container, Control control)
        {
            // One display connection serves both the graphic driver and the window the view is
            // bound to.
            var display = new Aspect.Aspect_DisplayConnection();
            // The container's single value store is passed to the viewer and supplies its default
            // background.
            var valueStore = container.Resolve<ValueStore>();
            var viewer = new V3DViewer(new V3d.V3d_Viewer(new OpenGl.OpenGl_GraphicDriver(display)), valueStore);
            viewer.SetDefaultBackgroundColor(valueStore.Colors.Background.Default);
            // The view is created by this viewer and then bound to the control's window through
            // its handle.
            var view = new V3DView(viewer.CreateView());
            view.View.SetWindow(new Xw.Xw_Window(display, control.Handle));
            // The child scope adds only the view, as IV3DView, and the viewer's interactive
            // context, under its own type; everything else comes from the container. The caller
            // owns the scope and must dispose it, as Show does with using.
            return container.BeginLifetimeScope(b => { b.RegisterInstance(view).As<IV3DView>(); b.RegisterInstance(viewer.CreateContext()); });
        }

        /// <summary>Loads a project as the program does (licence check included) and prints its tree.</summary>
        private static int Open(IContainer container, string[] args)
        {
            container.Resolve<IProjectSerializer>().Load(Path.GetFullPath(args[0]));
            // Resolves the container's single tree after the load and prints two of its roots,
            // tools first and then workpieces.
            var tree = container.Resolve<IObservableTree>();
            Print(tree.ToolsRoot, 0);
            Print(tree.WorkpiecesRoot, 0);
            return 0;

            void Print(IObservableNode node, int depth)
            {
                // Indents two spaces per level, so a node at depth 2 gets four spaces.
                Console.WriteLine(new string(' ', 2 * depth) + node.Label);
                // Prints depth-first, each node before its children, in the order Children gives
                // them.
                node.Children.ToList().ForEach(x => Print(x, depth + 1));
            }
        }

        /// <summary>Opens an older project and saves it in the current format.</summary>
        private static int Convert(IContainer container, string[] args)
        {
            var serializer = container.Resolve<IProjectSerializer>();
            // Load returns the project's options, and all of them except the version are carried
            // over.
            var options = serializer.Load(Path.GetFullPath(args[0]));
            var tree = container.Resolve<IObservableTree>();
            // The target is split into folder and file name for Save. For example, "out/new.proj",
            // taken relative to the current directory, saves new.proj into that out folder.
            var target = Path.GetFullPath(args[1]);
            // Control unit, scaling factor and last selected paths are kept, and the version
            // becomes the serializer's current one. The dressers, wheels and workpieces are the
            // children of the tree's roots after the load.
            serializer.Save(Path.GetDirectoryName(target), new Project(Path.GetFileName(target),
                new ProjectOptions(options.ControlUnit, options.ScalingFactor, serializer.Version, options.LastSelectedNodePaths),
                tree.DressersRoot.Children.ToList(), tree.WheelsRoot.Children.ToList(), tree.WorkpiecesRoot.Children.ToList()));
            return 0;
        }

        /// <summary>Loads a project as the program does (licence check included) and generates the NC code of each program node.</summary>
        private static int Nc(IContainer container, string[] args)
        {
            container.Resolve<IProjectSerializer>().Load(Path.GetFullPath(args[0]));
            // GenerateAll returns the generated files, which are listed one per line.
            var files = container.Resolve<ProgramNodeGenerator>().GenerateAll();
            Console.WriteLine(files.Any() ? string.Join(Environment.NewLine, files) : "No program generated: the project holds no program node that the licence allows with valid inputs and tools.");
            // The exit code is 0 even when nothing was generated.
            return 0;
        }

        public static int Main(string[] args)
        {
            // Runs each method-info advice attribute on Program once, against its implicit
            // parameterless constructor, before any command is looked up.
            foreach (var advice in typeof(Program).GetCustomAttributes(false).OfType<IMethodInfoAdvice>())
                advice.Advise(new MethodInfoAdviceContext(typeof(Program).GetConstructor(Type.EmptyTypes)));

            // No arguments print the usage and return 0; an unknown command prints it and returns
            // 1.
            if (args.Length == 0 || !Commands.TryGetValue(args[0], out var command))
            {
                // Gives, for example, "show PROJECT, open PROJECT, convert OLD NEW, nc PROJECT";
                // Trim drops the trailing space of a command without arguments.
                Console.WriteLine("usage: BLACKCAMSolution.exe COMMAND ARGS... (commands: " +
                                  string.Join(", ", Commands.Select(c => (c.Key + " " + c.Value.Arguments).Trim())) + ")");
                return args.Length == 0 ? 0 : 1;
            }

            using (var container = BuildContainer())
            {
                // From here on, code using the static ServiceLocator resolves from this container.
                ServiceLocator.SetLocatorProvider(() => new AutofacServiceLocator(container));
                // Resolving the value store first activates the archive store and adds the value
                // store entry before any command runs.
                container.Resolve<ValueStore>();
                // The command gets the arguments without its own name.
                return command.Run(container, args.Skip(1).ToArray());
            }
        }
    }
}
