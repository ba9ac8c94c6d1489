/*
 * Typed CollectionBase list of CellName items; the indexer casts each stored item, and Add returns
 * its index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementCellNameCollection : CollectionBase
    {
        public ElementCellNameCollection()
        {
        }

        public CellName this[int index]
        {
            get { return (CellName)List[index]; }
            set { List[index] = value; }
        }

        public int Add(CellName value)
        {
            return (List.Add(value));
        }
    }
}
