/*
 * Typed CollectionBase list of DimensionStyle items; the indexer casts stored items back, and Add
 * returns the index it was placed at.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementDimensionStyleCollection : CollectionBase
    {
        public ElementDimensionStyleCollection()
        {
        }

        public DimensionStyle this[int index]
        {
            get { return (DimensionStyle)List[index]; }
            set { List[index] = value; }
        }

        public int Add(DimensionStyle value)
        {
            return (List.Add(value));
        }
    }
}
