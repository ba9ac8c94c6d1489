/*
 * Typed CollectionBase list that holds CellName items for terminators; the indexer casts each one
 * back, and Add returns its index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementTerminatorCollection : CollectionBase
    {
        public ElementTerminatorCollection()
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
