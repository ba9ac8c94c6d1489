/*
 * Typed CollectionBase list of LineStyle items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementLineStyleCollection : CollectionBase
    {
        public ElementLineStyleCollection()
        {
        }

        public LineStyle this[int index]
        {
            get { return (LineStyle)List[index]; }
            set { List[index] = value; }
        }

        public int Add(LineStyle value)
        {
            return (List.Add(value));
        }
    }
}
