/*
 * Decides whether dresser and wheel definitions entered as panel item collections are usable.
 * IsDresserValid and IsWheelValid switch on the collection's runtime type and ask the injected
 * graph factory to build graphs, treating a non-empty result as valid. IsDresserValidWithInfeed
 * instead checks dresser geometry directly. Form dressers compare the radius left at each side
 * against the infeed, while single and double dressers are judged by their angles. A collection
 * type with no matching case throws NotImplementedException.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using System;
using System.Linq;

namespace Nortabex.ProgramGeneration
{
    /// <summary>
    /// Provides methods for checking whether a tool definition can successfully be converted into a tool instance
    /// </summary>
	public class ToolDefinitionReviser: IToolDefinitionReviser
	{
        /// <summary>
        /// The factory is used only by the graph-based checks; the infeed checks never touch it.
        /// </summary>
        public ToolDefinitionReviser(IDesignerNodeGraphFactory designerNodeGraphFactory)
		{
			DesignerNodeGraphFactory = designerNodeGraphFactory;
		}

		private IDesignerNodeGraphFactory DesignerNodeGraphFactory { get; }

		/// <summary>
		/// Checks whethernthe dresser definition is valid
		/// </summary>
		/// <param name="panelItemCollection"></param>
		/// <returns></returns>
		public bool IsDresserValid(IPanelItemCollection panelItemCollection)
		{
			// Cases are tested in order, so a collection implementing more than one of these
			// interfaces is handled by the first matching case.
			switch (panelItemCollection)
			{
				case ISingleDresserPanelItemCollection singleDresserItems:
					return IsSingleDresserValid(singleDresserItems);
				case IFormDresserPanelItemCollection formDresserItems:
					return IsFormDresserValid(formDresserItems);
				case IDoubleDresserPanelItemCollection doubleDresserItems:
					return IsDoubleDresserValid(doubleDresserItems);
			}

			// Also reached for null, since null matches no type pattern.
			throw new NotImplementedException();
		}

		/// <summary>
		/// Checks whethernthe wheel definition is valid
		/// </summary>
		/// <param name="panelItemCollection"></param>
		/// <returns></returns>
		public bool IsWheelValid(IPanelItemCollection panelItemCollection)
		{
			switch (panelItemCollection)
			{
				case IStandardWheelPanelItemCollection standardWheelItems:
					// A wheel counts as valid when the factory yields at least one graph; the
					// contents of the graphs are not inspected.
					return DesignerNodeGraphFactory.CreateStandardWheelGraphs(standardWheelItems).Any();
				case IRadiusWheelPanelItemCollection radiusWheelItems:
					return DesignerNodeGraphFactory.CreateRadiusWheelGraphs(radiusWheelItems).Any();
			}

			throw new NotImplementedException();
		}

		public bool IsDresserValidWithInfeed(IDresserPanelItemCollection collection, IWheelRoughingTechnologyPanelItemCollection technologyData)
		{
			// Read once from the panel's current value and passed to whichever dresser check
			// matches.
			double infeed = technologyData.InfeedAmount.CurrentValue;
			switch (collection)
			{
				case ISingleDresserPanelItemCollection singleDresserItems:
					return CheckSingleDresser(singleDresserItems, infeed);
				case IDoubleDresserPanelItemCollection doubbleDresserItems:
					return CheckDoubleDresser(doubbleDresserItems, infeed);
				case IFormDresserPanelItemCollection formDresserItems:
					return CheckFormDresser(formDresserItems, infeed);
			}

			throw new NotImplementedException();
		}

        private bool CheckFormDresser(IFormDresserPanelItemCollection collectionTmp, double infeed)
        {
            // Converts the degree angle to radians and requires radius − radius·sin(angle) to
            // exceed the infeed strictly. For angle 30° and radius 2 that gives 2 − 1 = 1, which
            // passes for infeed 0.5 but fails for infeed 1. A radius of zero or less skips the
            // test and passes.
            bool CheckSide(double angle, double radius)
            {
                if (radius > 0)
                {
                    double angleRad = angle / 180 * Math.PI;
                    return radius - radius * Math.Sin(angleRad) > infeed;
                }
                return true;
            }

            double angleLeft = collectionTmp.AngleLeft.CurrentValue;
            double radiusLeft = collectionTmp.RadiusLeft.CurrentValue;
            double angleRight = collectionTmp.AngleRight.CurrentValue;
            double radiusRight = collectionTmp.RadiusRight.CurrentValue;

            bool isValid = CheckSide(angleLeft, radiusLeft) && CheckSide(angleRight, radiusRight);
            // The result is valid only when both side checks pass.
            return isValid;
        }

		private bool IsSingleDresserValid(ISingleDresserPanelItemCollection singleDresserItems)
		{
			var graphs = DesignerNodeGraphFactory.CreateSingleDresserGraphs(singleDresserItems);
			// Any is checked first because All on an empty sequence returns true. A valid single
			// dresser therefore needs at least one graph and a curve in every graph.
			return graphs.Any() && graphs.All(graph => graph.Curves.Any());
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
		/// Checks whether the given double dresser can machine the target profile
		/// </summary>
		/// <param name="doubleDresser"></param>
		/// <param name="infeed"></param>
		/// <returns></returns>
		private bool CheckDoubleDresser(IDoubleDresserPanelItemCollection doubleDresser, double infeed)
		{
			double frontAngleFront = doubleDresser.AngleFrontDresser1.CurrentValue;
			double angleDresser1 = doubleDresser.AngleDresser1.CurrentValue;
			double radiusDresser1 = doubleDresser.RadiusDresser1.CurrentValue;
			double frontAngleDresser2 = doubleDresser.AngleFrontDresser2.CurrentValue;
			double angleDresser2 = doubleDresser.AngleDresser2.CurrentValue;
			double radiusDresser2 = doubleDresser.RadiusDresser2.CurrentValue;

			// && short-circuits, so dresser 2 is not examined when dresser 1 fails.
			return DresserValid(frontAngleFront, angleDresser1, radiusDresser1) &&
			       DresserValid(frontAngleDresser2, angleDresser2, radiusDresser2);

			// A local function may be declared after the return that calls it. Its result is the
			// angle test alone.
			bool DresserValid(double frontAngle, double angle, double radius)
			{
				bool isAngleViable = CheckAngleViability(frontAngle, angle);
				if (radius > 0)
				{
					double delta = GetRoughingDelta(frontAngle, angle, radius);
				}

				return isAngleViable;
			}
		}

		/// <summary>
		/// Checks whether the dresser can be machined is viable based on the dresser angle
		/// even if (e.g. tool or wheel radius = 0)
		/// </summary>
		/// <param name="angleFrontGrad"></param>
		/// <param name="angleGrad"></param>
		/// <returns></returns>
		private bool CheckAngleViability(double angleFrontGrad, double angleGrad)
		{
			// Angles are in degrees, and a positive angle plus half the front angle must stay
			// under 90. For example, 60 + 40/2 = 80 passes, while 75 + 40/2 = 95 fails.
			if (angleGrad > 0)
			{
				return angleGrad + angleFrontGrad / 2 < 90;
			}
			else
			{
				// Zero and negative angles take the mirrored test: −70 − 50/2 = −95 fails, while 0
				// − 40/2 = −20 passes.
				return angleGrad - angleFrontGrad / 2 > -90;
			}
		}

		/// <summary>
		/// Checks whether the given single dresser can machine the target profile
		/// </summary>
		/// <param name="singleDresser"></param>
		/// <param name="infeed"></param>
		/// <returns></returns>
		private bool CheckSingleDresser(ISingleDresserPanelItemCollection singleDresser, double infeed)
		{
            double angleFrontGrad = singleDresser.AngleFront.CurrentValue;
            double angleGrad = singleDresser.Angle.CurrentValue;
            double radius = singleDresser.Radius.CurrentValue;
			double delta = GetRoughingDelta(angleFrontGrad, angleGrad, radius);
			return CheckAngleViability(angleFrontGrad, angleGrad);
		}

        /// <summary>
        /// Both branches yield radius·(1 − sin(front/2 + |angle|)), because sin(π − x) equals
        /// sin(x). For example, front angle 60°, angle ±30° and radius 1 give 1 − sin 60° ≈ 0.134.
        /// </summary>
        private double GetRoughingDelta(double angleFrontGrad, double angleGrad, double radius)
		{
			double angleFront = angleFrontGrad / 180 * Math.PI;
            double angle = angleGrad / 180 * Math.PI;
			if (angle > 0)
			{
				return radius - radius * Math.Sin(Math.PI - angleFront / 2 - angle);
			}

			return radius - radius * Math.Sin(angleFront / 2 - angle);
		}
	}
}
