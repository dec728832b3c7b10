/*
 * Constructs a straight tangent to a selected arc, described by an angle giving the position on
 * the arc and a signed length; subclasses decide in CreateLine which line is made from the
 * tangent's end points. The arc is picked first. During the angle step, pointer moves compute the
 * tangent toward the pointer and write both angle and length, and keyboard input can set the
 * current value directly. ChangeOrientation switches between the two tangents and rebuilds. Length
 * is not assigned here, so a subclass must set it before Build or the angle step uses it.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Topology;
using Nortabex.Topology.Construction.Input;
using Nortabex.Topology.Construction.Tools;
using System.Linq;

namespace Nortabex.Topology.Construction.Builder
{
    [Repeatable]
    public abstract class ArcTangentBuilder : KeyboardDrivenBuilder, IPreviewable, IMultipleOrientationBuilder, IGraphBuilder
    {
        protected ArcTangentBuilder(IObservableConstruction observableConstruction,
                                    IObservablePreview observablePreview,
                                    IObservableConstructionHelp observableConstructionHelp,
                                    IParameterCollection parameters) : base(observableConstruction, parameters)
        {
            this.ObservablePreview = observablePreview;
            this.ObservableConstructionHelp = observableConstructionHelp;
            // The first parameter must be a SingleSelectionParameter or the cast throws; the angle
            // comes at index 1.
            this.Arc = (SingleSelectionParameter)parameters.First();
            this.Angle = parameters.ElementAt(1);
            this.IsUpperTangent = true;
        }

        protected IPoint PreviewPoint { get; private set; }

        protected IParameter Angle { get; }

        protected IParameter Length { get; set; }

        protected SingleSelectionParameter Arc { get; }

        private bool IsUpperTangent { get; set; }

        private IObservablePreview ObservablePreview { get; }

        private IObservableConstructionHelp ObservableConstructionHelp { get; }

        private Line HelpLine { get; set; }

        public void Preview(IPoint point)
        {
            PreviewPoint = point;
            UpdateParameters();
            Build();
        }

        [ExcludedFromCodeAnalysis]
        public override void Update(IPoint point)
        {
            Preview(point);

            if (Parameters.Current == Arc)
            {
                // The current selection is taken as an arc; if this leaves no value, the builder
                // stays on the selection step.
                Arc.SetSelectedAs<Arc>();
                if (Arc.Value != null)
                {
                    Parameters.SetCurrentToNext();
                }
            }
            else if (Parameters.Current != Arc)
            {
                // Every later step advances unconditionally after the preview has written its
                // value.
                Parameters.SetCurrentToNext();
            }

            if (Parameters.AreValid())
            {
                RaiseFinished();
            }

            return;
        }

        public void ChangeOrientation()
        {
            IsUpperTangent = !IsUpperTangent;
            UpdateParameters();
            Build();
        }

        public override void Update(string input)
        {
            // Text that does not parse, or a step that is not keyboard-driven, leaves every value
            // and the step unchanged.
            if (Parameters.Current is KeyboardDrivenParameter keyboardDrivenParameter && keyboardDrivenParameter.TrySetValue(input))
            {
                this.Build();
                Parameters.SetCurrentToNext();
                // Unlike pointer input, keyboard input also needs EndReached before it finishes.
                if (Parameters.AreValid() && Parameters.EndReached)
                {
                    RaiseFinished();
                }
            }
        }

        public override void Build()
        {
            if (Arc.Value != null && Angle.Value != null && Length.Value != null)
            {
                // The orientation flips the sign of the length, and the angle is converted from
                // degrees to radians.
                ICurve tangent = TangentConstructionTools.ConstructTangent(IsUpperTangent ? -(double)Length.Value : (double)Length.Value, (Arc)Arc.Value, (double)Angle.Value * MathConstants.DegreeToRadiantFactor);
                HelpLine = CreateLine(tangent.StartPoint, tangent.EndPoint);
                ObservablePreview.RaisePreviewAvailable(HelpLine);
                // The subclass may return null; the preview is still raised, but help is raised
                // only for a real line.
                if (HelpLine != null)
                {
                    ObservableConstructionHelp.RaiseConstructionHelpAvailable(HelpLine);
                }
            }
        }

        protected virtual void UpdateParameters()
        {
            // The pointer drives angle and length only during the angle step, so values from other
            // steps are not overwritten.
            if (Parameters.Current == Angle)
            {
                SetAngleAndLength();
            }
        }

        protected abstract Line CreateLine(IPoint start, IPoint end);

        private Line BuildTangent(IPoint point, Arc arc)
        {
            (Line upper, Line lower) = TangentConstructionTools.ConstructTangent(arc, point);
            if (!IsUpperTangent)
            {
                return lower;
            }
            return upper;
        }

        private void SetAngleAndLength()
        {
            if (Arc.Value != null)
            {
                Arc arc = (Arc)Arc.Value;
                Line tangent = BuildTangent(PreviewPoint, arc);
                if (tangent != null)
                {
                    double angleOnNormalArc = GetAngleOnNormalArc(arc, tangent.StartPoint);
                    Angle.Value = angleOnNormalArc * MathConstants.RadiantToDegreeFactor;
                    // The length is stored negated and Build negates it again for the upper
                    // tangent: a tangent of length 5 is stored as -5, which Build passes as 5 for
                    // the upper tangent and -5 for the lower one.
                    Length.Value = -tangent.Length;
                }
            }
        }

        private static double GetAngleOnNormalArc(Arc arc, IPoint point)
        {
            // A circle with the same center and radius, so the point's parameter, in radians, does
            // not depend on the selected arc's own range.
            Arc normalArc = new Arc(new Axis(arc.Center), arc.Radius);
            normalArc.Parameter(point, out double par);
            return par;
        }
    }
}
