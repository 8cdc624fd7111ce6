/*
 * Holds display objects in drawing order and stacks them vertically: the spacing overload of Add
 * places each new object below the last one, so an object spanning several lines pushes the next
 * one down by its full height.
 */
using System;
using System.Collections.Generic;

namespace SolroRex
{
    /// <summary>
    /// List of display objects that are drawn in order.
    /// </summary>
    public class clsDisplayList : System.Collections.CollectionBase
    {
        /// <summary>
        /// Overload to include adding line spacing.
        /// </summary>
        public int Add(clsDisplayObject value, int LineSpacing)
        {
            // calculate Y position (remember that this display element may span more than one line).
            if (this.List.Count > 0)
            {
                // The first element keeps its own DisplayYOffset. Example: a previous offset of
                // 20, height of 30 and spacing of 5 give 55.
                clsDisplayObject oldElement = (clsDisplayObject)this.List[this.List.Count - 1];
                value.DisplayYOffset = oldElement.DisplayYOffset + oldElement.DisplayHeight + LineSpacing;
            }

            // add element to list.
            return this.List.Add(value);
        }

        #region " Indexer "
        public clsDisplayObject this[Int32 index]
        {
            get
            {
                // Return the item at the specified index in the List
                return (clsDisplayObject)this.List[index];
            }

            // Replacing an item does not recompute the offsets of later items.
            set
            {
                // Update the item at the specified index in the List
                this.List[index] = value;
            }
        }
        #endregion
    }
}
