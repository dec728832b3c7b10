using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.ProgramGeneration
{
	public interface IToolDefinitionReviser
	{
		/// <summary>
		/// Revises an item collection of a dresser to validate if the parameters are possible to perform
		/// </summary>
		/// <param name="panelItemCollection">The collection describing the tool.</param>
		/// <returns>Returns true if the parameters in the collection are valid to perform.</returns>
		bool IsDresserValid(IPanelItemCollection panelItemCollection);

		/// <summary>
		/// Revises an item collection of a wheel to validate if the parameters are possible to perform
		/// </summary>
		/// <param name="panelItemCollection">The collection describing the tool.</param>
		/// <returns>Returns true if the parameters in the collection are valid to perform.</returns>
		bool IsWheelValid(IPanelItemCollection panelItemCollection);

		/// <summary>
		/// Checks the dresser together with the roughing infeed settings, because dresser
		/// parameters that are valid alone can fail with a given infeed. Returns true if the
		/// combination can be performed.
		/// </summary>
		bool IsDresserValidWithInfeed(IDresserPanelItemCollection collection, IWheelRoughingTechnologyPanelItemCollection technologyData);
	}
}
