/*
 * Checks whether dresser and wheel settings from panel item collections describe a usable tool.
 * IsDresserValid and IsWheelValid pass the collection to the designer node graph factory and
 * accept it when graphs come back. IsDresserValidWithInfeed instead tests the dresser angles and
 * radii geometrically. Each entry point switches on the concrete collection interface and throws
 * NotImplementedException for any other type.
 */
using System;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.ProgramGeneration.Tools
{
   public class ToolDefinitionReviser : IToolDefinitionReviser
   {
      public ToolDefinitionReviser(IDesignerNodeGraphFactory designerNodeGraphFactory)
      {
         DesignerNodeGraphFactory = designerNodeGraphFactory;
      }

      private IDesignerNodeGraphFactory DesignerNodeGraphFactory { get; }

      public bool IsDresserValid(IPanelItemCollection panelItemCollection)
      {
         switch (panelItemCollection)
         {
            case ISingleDresserPanelItemCollection singleDresserItems:
               return IsSingleDresserValid(singleDresserItems);

            case IFormDresserPanelItemCollection formDresserItems:
               return IsFormDresserValid(formDresserItems);

            case IDoubleDresserPanelItemCollection doubleDresserItems:
               return IsDoubleDresserValid(doubleDresserItems);

            default:
               throw new NotImplementedException();
         }
      }

      /// <summary>
      /// A standard or radius wheel is valid when the factory yields at least one graph.
      /// </summary>
      public bool IsWheelValid(IPanelItemCollection panelItemCollection)
      {
         switch (panelItemCollection)
         {
            case IStandardWheelPanelItemCollection standardWheelItems:
               return DesignerNodeGraphFactory.CreateStandardWheelGraphs(standardWheelItems).Any();

            case IRadiusWheelPanelItemCollection radiusWheelItems:
               return DesignerNodeGraphFactory.CreateRadiusWheelGraphs(radiusWheelItems).Any();

            default:
               throw new NotImplementedException();
         }
      }

      public bool IsDresserValidWithInfeed(IDresserPanelItemCollection collection,
                                           IWheelRoughingTechnologyPanelItemCollection technologyData)
      {
         // The infeed is read once and passed to the per-type check.
         var infeed = technologyData.InfeedAmount.CurrentValue;

         switch (collection)
         {
            case ISingleDresserPanelItemCollection collectionTmp:
               return CheckSingleDresser(collectionTmp, infeed);

            case IDoubleDresserPanelItemCollection collectionTmp:
               return CheckDoubleDresser(collectionTmp, infeed);

            case IFormDresserPanelItemCollection collectionTmp:
               return CheckFormDresser(collectionTmp, infeed);

            default:
               throw new NotImplementedException();
         }
      }

      private bool CheckFormDresser(IFormDresserPanelItemCollection collectionTmp, double infeed)
      {
         // A side passes when r * (1 - sin α) exceeds the infeed. Example: r = 2 and α = 30° give
         // 2 - 1 = 1, so the infeed must be below 1. A side with a non-positive radius always
         // passes.
         bool CheckSide(double angle, double radius)
         {
            if (radius > 0)
            {
               var alpha = (angle / 180) * System.Math.PI;
               return radius - (radius * System.Math.Sin(alpha)) > infeed;
            }

            return true;
         }

         var angleLeft = collectionTmp.AngleLeft.CurrentValue;
         var radiusLeft = collectionTmp.RadiusLeft.CurrentValue;
         var angleRight = collectionTmp.AngleRight.CurrentValue;
         var radiusRight = collectionTmp.RadiusRight.CurrentValue;

         // Both sides must pass.
         return CheckSide(angleLeft, radiusLeft) && CheckSide(angleRight, radiusRight);
      }

      /// <summary>
      /// Beyond producing at least one graph, the single dresser also needs every graph to contain
      /// curves; no graphs means invalid.
      /// </summary>
      private bool IsSingleDresserValid(ISingleDresserPanelItemCollection singleDresserItems)
      {
         var result = DesignerNodeGraphFactory.CreateSingleDresserGraphs(singleDresserItems);
         if (result.Any())
         {
            return result.All(x => x.Curves.Any());
         }

         return false;
      }

      private bool IsDoubleDresserValid(IDoubleDresserPanelItemCollection doubleDresserItems)
      {
         return DesignerNodeGraphFactory.CreateDoubleDresserGraphs(doubleDresserItems).Any();
      }

      private bool IsFormDresserValid(IFormDresserPanelItemCollection formDresserItems)
      {
         return DesignerNodeGraphFactory.CreateFormDresserGraphs(formDresserItems).Any();
      }

      /// <summary>
      /// Both dressers must pass, and each is judged by CheckAngleViability on its own front angle
      /// and angle.
      /// </summary>
      private bool CheckDoubleDresser(IDoubleDresserPanelItemCollection doubleDresser, double infeed)
      {
         bool DresserValid(double frontAngle, double angle, double radius)
         {
            var result = CheckAngleViability(frontAngle, angle);

            if (radius > 0)
            {
               GetRoughingDelta(frontAngle, angle, radius);
            }

            return result;
         }

         var angleFrontDresser1 = doubleDresser.AngleFrontDresser1.CurrentValue;
         var angleDresser1 = doubleDresser.AngleDresser1.CurrentValue;
         var radiusDresser1 = doubleDresser.RadiusDresser1.CurrentValue;

         var angleFrontDresser2 = doubleDresser.AngleFrontDresser2.CurrentValue;
         var angleDresser2 = doubleDresser.AngleDresser2.CurrentValue;
         var radiusDresser2 = doubleDresser.RadiusDresser2.CurrentValue;

         return DresserValid(angleFrontDresser1, angleDresser1, radiusDresser1) &&
                DresserValid(angleFrontDresser2, angleDresser2, radiusDresser2);
      }

      /// <summary>
      /// The angle plus half the front angle must stay inside ±90°. Example: front 60° with angle
      /// 50° gives 80° &lt; 90° and passes, while angle 70° gives 100° and fails. A zero angle
      /// takes the second branch, which passes for any front angle below 180°.
      /// </summary>
      private bool CheckAngleViability(double angleFrontGrad, double angleGrad)
      {
         if (angleGrad > 0)
         {
            return angleGrad + (angleFrontGrad / 2) < 90;
         }
         else
         {
            return angleGrad - (angleFrontGrad / 2) > -90;
         }
      }

      /// <summary>
      /// The result comes from CheckAngleViability on the same front angle and angle.
      /// </summary>
      private bool CheckSingleDresser(ISingleDresserPanelItemCollection singleDresser, double infeed)
      {
         var angleFrontDegrees = singleDresser.AngleFront.CurrentValue;
         var angleDegrees = singleDresser.Angle.CurrentValue;
         var radius = singleDresser.Radius.CurrentValue;

         var delta = GetRoughingDelta(angleFrontDegrees, angleDegrees, radius);
         return CheckAngleViability(singleDresser.AngleFront.CurrentValue, singleDresser.Angle.CurrentValue);
      }

      /// <summary>
      /// Both angles are converted from degrees to radians. Because sin(π - x) = sin x, the
      /// positive branch equals r - r * sin(front/2 + angle) and the other equals r - r *
      /// sin(front/2 - angle), so mirrored angles give equal deltas. Example: r = 1, front 60° and
      /// angle ±30° give 1 - sin 60° ≈ 0.134.
      /// </summary>
      private double GetRoughingDelta(double angleFrontGrad, double angleGrad, double radius)
      {
         double angleFront = (angleFrontGrad / 180) * System.Math.PI;
         double angle = (angleGrad / 180) * System.Math.PI;

         if (angle > 0)
         {
            return radius - (radius * System.Math.Sin(System.Math.PI - (angleFront / 2) - angle));
         }
         else
         {
            return radius - (radius * System.Math.Sin((angleFront / 2) - angle));
         }
      }
   }
}
