/*
 * Turns panel items into persistable data by trying an ordered list of mapping factories against
 * each item and keeping the first mapping whose test passes. A collection is converted item by
 * item, in the collection's order, into a PanelItemCollectionData. Each factory builds a fresh
 * mapping that binds the given item to a type test and a value reader.
 */
namespace Nortabex.Persistence.DataTransfer.Mappings
{
  using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
  using Nortabex.BLACKCAMSolution.Common.Annotations;
  using Nortabex.BLACKCAMSolution.Common.PanelItems;
  using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
  using System;
  using System.Collections.Generic;
  using System.Linq;

  [ExcludedFromCodeAnalysis]
  public class PanelItemCollectionMapper : IPanelItemCollectionMapper
  {
    public PanelItemCollectionMapper()
    {
      // Order decides ties because the first match wins: an item that is both IIntegerPanelItem
      // and IObservingListPanelItem maps through the integer entry, and the LabeledListAttribute
      // check is tried last. Values are read through dynamic, so a matching item without a
      // readable ChangingValue.Current fails only at runtime.
      this.PanelItemDataMappings = new List<Func<IPanelItem, ITypeMapping<PanelItemData>>>()
      {
        x => new PanelItemTypeMapping<bool>(x, y => y is IBinaryPanelItem, y => ((dynamic)y).ChangingValue.Current),
        x => new PanelItemTypeMapping<int>(x, y => y is IIntegerPanelItem, y => ((dynamic)y).ChangingValue.Current),
        x => new PanelItemTypeMapping<double>(x, y => y is INumericPanelItem, y => ((dynamic)y).ChangingValue.Current),
        x => new PanelItemTypeMapping<string>(x, y => y is IStringPanelItem, y => ((dynamic)y).ChangingValue.Current),
        x => new PanelItemTypeMapping<int>(x, y => y is IObservingListPanelItem, y => ((dynamic)y).ChangingValue.Current),
        x => new PanelItemTypeMapping<int>(x, y => y.HasAttribute<LabeledListAttribute>(), y => ((dynamic)y).ChangingValue.Current),
      };
    }

    private List<Func<IPanelItem, ITypeMapping<PanelItemData>>> PanelItemDataMappings { get; }

    public PanelItemData ToPanelItemData(IPanelItem panelItem)
    {
      // Select is lazy, so mappings after the first match are never built; when nothing matches,
      // an empty PanelItemData is returned instead of null.
      return this.PanelItemDataMappings
                 .Select(x => x.Invoke(panelItem))
                 .FirstOrDefault(x => x.CanMap())?.Create() ?? new PanelItemData();
    }

    public PanelItemCollectionData ToPanelItemCollectionData(IPanelItemCollection panelItemCollection)
    {
      return new PanelItemCollectionData(panelItemCollection.Select(this.ToPanelItemData).ToList());
    }
  }
}
