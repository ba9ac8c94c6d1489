/*
 * Typed CollectionBase list of DetailCalloutStyle items; the indexer casts stored items back, and
 * Add returns the index the new item received.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementDetailCalloutStyleCollection : CollectionBase
    {
        public ElementDetailCalloutStyleCollection()
        {
        }

        public DetailCalloutStyle this[int index]
        {
            get { return (DetailCalloutStyle)List[index]; }
            set { List[index] = value; }
        }

        public int Add(DetailCalloutStyle value)
        {
            return (List.Add(value));
        }
    }
}
