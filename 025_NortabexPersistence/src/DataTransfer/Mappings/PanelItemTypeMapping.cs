/*
 * Pairs one panel item with a type test and a value reader. CanMap runs the test on that item, and
 * Create runs it again before wrapping the read value in a ValuePanelItemData<T>.
 */
namespace Nortabex.Persistence.DataTransfer.Mappings
{
  using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
  using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
  using System;

  public class PanelItemTypeMapping<T> : ITypeMapping<PanelItemData>
  {
    public PanelItemTypeMapping(IPanelItem item, Predicate<IPanelItem> predicate, Func<IPanelItem, T> valueMapping)
    {
      this.Item = item;
      this.Predicate = predicate;
      this.ValueMapping = valueMapping;
    }

    private IPanelItem Item { get; }
    private Predicate<IPanelItem> Predicate { get; }
    private Func<IPanelItem, T> ValueMapping { get; }

    public bool CanMap()
    {
      // The predicate is evaluated on every call and the result is not cached.
      return this.Predicate.Invoke(this.Item);
    }

    public PanelItemData Create()
    {
      // Calling Create on an item that fails the test throws NotSupportedException rather than
      // reading a value of the wrong type.
      if (this.CanMap())
      {
        return new ValuePanelItemData<T>(this.ValueMapping.Invoke(this.Item));
      }
      else
      {
        throw new NotSupportedException();
      }
    }
  }
}
