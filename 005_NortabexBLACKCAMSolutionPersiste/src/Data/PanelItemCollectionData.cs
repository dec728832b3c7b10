namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Contains the data of the items that belong to a panel.
    /// </summary>
    public class PanelItemCollectionData : IEnumerable<PanelItemData>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PanelItemCollectionData"/> class.
        /// </summary>
        /// <param name="itemsData">The data of the panel items.</param>
        public PanelItemCollectionData(IEnumerable<PanelItemData> itemsData)
        {
            // ToList copies the input, so later changes to the caller's sequence do not affect
            // this collection; a null argument throws here.
            this.ItemsData = itemsData.ToList();
        }

        /// <summary>
        /// Gets the data of the panel items.
        /// </summary>
        /// <value>
        /// The data of the panel items.
        /// </value>
        private List<PanelItemData> ItemsData { get; }

        /// <summary>
        /// Returns an enumerator that iterates through the panel items data.
        /// </summary>
        /// <returns>An enumerator for the panel items data.</returns>
        public IEnumerator<PanelItemData> GetEnumerator()
        {
            // Enumeration runs over the live internal list, so calling Insert or RemoveAt during
            // enumeration makes the enumerator throw.
            return this.ItemsData.GetEnumerator();
        }

        /// <summary>
        /// Inserts panel item data at the specified index.
        /// </summary>
        /// <param name="index">The index at which the data is inserted.</param>
        /// <param name="data">The panel item data to insert.</param>
        public void Insert(int index, PanelItemData data)
        {
            // This is the only mutating path together with RemoveAt, which is why this class is
            // not marked immutable like its siblings; indexes outside 0..Count throw.
            this.ItemsData.Insert(index, data);
        }

        /// <summary>
        /// Removes the panel item data at the specified index.
        /// </summary>
        /// <param name="index">The index of the data to remove.</param>
        public void RemoveAt(int index)
        {
            // Items after the index shift down by one; an index outside the list throws
            // ArgumentOutOfRangeException.
            this.ItemsData.RemoveAt(index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the panel items data.
        /// </summary>
        /// <returns>An enumerator for the panel items data.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator delegates to the generic one so both enumerate in the
            // same order.
            return this.GetEnumerator();
        }
    }
}
