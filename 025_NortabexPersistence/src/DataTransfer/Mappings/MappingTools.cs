/*
 * Restores saved UI state onto panel nodes that already exist. Stored item values are copied by
 * position into the node's items, and then the selection and expansion flags are restored.
 */
using System.Linq;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public static class MappingTools
    {
        public static void SetPanelNodeProperties(PanelNodeData panelNodeData, IPanelNode panelNode)
        {
            // The loop follows the count of the saved data, so the node must have at least as many
            // items in the same order. Otherwise ElementAt throws or assigns a value to the wrong
            // item.
            for (var i = 0; i < panelNodeData.ItemsData.Count(); i++)
            {
                var item = panelNode.Items.ElementAt(i);
                if (item.HasAttribute<HasValueAttribute>())
                {
                    // These members are bound at runtime through dynamic. An item that lacks
                    // Value, ChangingValue or ResetCurrentValue throws a binder exception only
                    // when this code runs. The last and current values both receive the stored
                    // value before the reset is called.
                    dynamic currentValue = ((dynamic)panelNodeData.ItemsData.ElementAt(i)).Value;
                    ((dynamic)item).ChangingValue.Last = currentValue;
                    ((dynamic)item).ChangingValue.Current = currentValue;

                    ((dynamic)item).ResetCurrentValue();
                }
            }

            SetNodeProperties(panelNodeData, panelNode);
        }

        public static void SetNodeProperties(ObservableNodeData nodeData, IObservableNode node)
        {
            node.IsSelected = nodeData.IsSelected;
            node.IsExpanded = nodeData.IsExpanded;
        }
    }
}
