/*
 * Mutable list of panel items: it copies the input sequence once, then allows enumeration plus
 * insertion and removal by index.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    public class PanelItemCollectionData : IEnumerable<PanelItemData>
    {
        public PanelItemCollectionData(IEnumerable<PanelItemData> itemsData)
        {
            // ToList copies, so later changes to the source sequence do not reach this collection;
            // a null source throws.
            ItemsData = itemsData.ToList();
        }

        private List<PanelItemData> ItemsData { get; }
        
        public IEnumerator<PanelItemData> GetEnumerator()
        {
            return ItemsData.GetEnumerator();
        }

        /// <summary>
        /// An index outside the List range throws ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, PanelItemData data)
        {
            ItemsData.Insert(index, data);
        }

        public void RemoveAt(int index)
        {
            ItemsData.RemoveAt(index);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
