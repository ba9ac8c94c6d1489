/*
 * Typed CollectionBase list of Scale items; the indexer casts each stored item, and Add returns
 * its index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementScaleCollection : CollectionBase
    {
        public ElementScaleCollection()
        {
        }

        public Scale this[int index]
        {
            get { return (Scale)List[index]; }
            set { List[index] = value; }
        }

        public int Add(Scale value)
        {
            return (List.Add(value));
        }
    }
}
