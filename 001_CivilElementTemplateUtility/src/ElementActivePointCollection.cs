/*
 * Typed CollectionBase list of ActivePoint items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementActivePointCollection : CollectionBase
    {
        public ElementActivePointCollection()
        {
        }

        public ActivePoint this[int index]
        {
            get { return (ActivePoint)List[index]; }
            set { List[index] = value; }
        }

        public int Add(ActivePoint value)
        {
            return (List.Add(value));
        }
    }
}
