/*
 * Typed CollectionBase list of Priority items; the indexer casts each stored item, and Add returns
 * its index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementPriorityCollection : CollectionBase
    {
        public ElementPriorityCollection()
        {
        }

        public Priority this[int index]
        {
            get { return (Priority)List[index]; }
            set { List[index] = value; }
        }

        public int Add(Priority value)
        {
            return (List.Add(value));
        }
    }
}
