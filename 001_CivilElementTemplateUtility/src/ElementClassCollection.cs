/*
 * Typed CollectionBase list of ElementClass items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementClassCollection : CollectionBase
    {
        public ElementClassCollection()
        {
        }

        public ElementClass this[int index]
        {
            get { return (ElementClass)List[index]; }
            set { List[index] = value; }
        }

        public int Add(ElementClass value)
        {
            return (List.Add(value));
        }
    }
}
