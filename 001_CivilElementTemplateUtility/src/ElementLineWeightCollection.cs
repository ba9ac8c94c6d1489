/*
 * Typed CollectionBase list of Weight items; the indexer casts each stored item, and Add returns
 * its index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementLineWeightCollection : CollectionBase
    {
        public ElementLineWeightCollection()
        {
        }

        public Weight this[int index]
        {
            get { return (Weight)List[index]; }
            set { List[index] = value; }
        }

        public int Add(Weight value)
        {
            return (List.Add(value));
        }
    }
}
