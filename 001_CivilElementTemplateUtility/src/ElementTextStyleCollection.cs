/*
 * Typed CollectionBase list of TextStyle items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementTextStyleCollection : CollectionBase
    {
        public ElementTextStyleCollection()
        {
        }

        public TextStyle this[int index]
        {
            get { return (TextStyle)List[index]; }
            set { List[index] = value; }
        }

        public int Add(TextStyle value)
        {
            return (List.Add(value));
        }
    }
}
