using System;
using System.Collections;

namespace MileRex.Component
{
	/// <summary>
    /// A strongly-typed collection of <see cref="CollapsiblePanel"/> objects.
	/// </summary>
    [Serializable]
    public class CollapsiblePanelCollection : CollectionBase
    {
        #region Methods
        /// <summary>
        /// Adds a panel to the end of the collection. 
        /// </summary>
        /// <param name="panel">The panel to be added to the end of the collection.</param>
        public void Add(CollapsiblePanel panel)
        {
            // CollectionBase validation rejects null by default, so adding null throws
            // ArgumentNullException.
            List.Add(panel);
        }

        /// <summary>
        /// Removes the element at the specified index of the collection. 
        /// </summary>
        /// <param name="index">The index of the element to remove.</param>
        public void Remove(int index)
        {
            // Checks the range itself so a bad index throws IndexOutOfRangeException, not the
            // ArgumentOutOfRangeException of the underlying list.
            if (index < Count && index >= 0)
                List.RemoveAt(index);
            else
                throw new IndexOutOfRangeException("The supplied index is out of range");
        }

        /// <summary>
        /// Represents the panel in the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        /// <value><see cref="CollapsiblePanel" />.</value>
        /// <returns><see cref="CollapsiblePanel" />.</returns>
        public CollapsiblePanel Item(int index)
        {
            // Same range rule as Remove; the cast is needed because the inner list holds objects.
            if (index < Count && index >= 0)
                return ((CollapsiblePanel)(List[index]));
            else
                throw new IndexOutOfRangeException("The supplied index is out of range");
        }

        /// <summary>
        /// Inserts an element into the <see cref="CollapsiblePanelCollection" />
        /// at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index at which <paramref name="panel" /> should be inserted.</param>
        /// <param name="panel">The panel item to insert in the collection.</param>
        public void Insert(int index, CollapsiblePanel panel)
        {
            // No own range check: index may equal Count to append; outside 0..Count the inner list
            // throws ArgumentOutOfRangeException.
            List.Insert(index, panel);
        }

        /// <summary>
        /// Copies the entire <see cref="CollapsiblePanelCollection" /> to a
        /// one-dimensional array, starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">The one-dimensional array that is the destination of the elements copied from <see cref="CollapsiblePanelCollection" />.
        /// The array must have zero-based indexing.</param>
        /// <param name="index">The zero-based index in array at which copying begins.</param>
        public void CopyTo(Array array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Determines the index of a specific item in the <see cref="CollapsiblePanelCollection" />.
        /// </summary>
        /// <param name="panel">The object to locate in the collection.</param>
        /// <returns>The index of panel if found in the list; otherwise, -1. </returns>
        public int IndexOf(CollapsiblePanel panel)
        {
            // Compares with Equals and returns the first match, or -1 if absent.
            return List.IndexOf(panel);
        }
        #endregion // Methods

    }
}
