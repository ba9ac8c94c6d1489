/*
 * Typed CollectionBase list of MlineStyle items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementMlineStyleCollection : CollectionBase
    {
        public ElementMlineStyleCollection()
        {
        }

        public MlineStyle this[int index]
        {
            get { return (MlineStyle)List[index]; }
            set { List[index] = value; }
        }

        public int Add(MlineStyle value)
        {
            return (List.Add(value));
        }
    }
}
