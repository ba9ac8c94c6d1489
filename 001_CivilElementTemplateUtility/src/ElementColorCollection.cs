/*
 * Typed CollectionBase list of Color items; the indexer casts each stored item, and Add returns
 * its index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementColorCollection : CollectionBase
    {
        public ElementColorCollection()
        {
        }

        public Color this[int index]
        {
            get { return (Color)List[index]; }
            set { List[index] = value; }
        }

        public int Add(Color value)
        {
            return (List.Add(value));
        }
    }
}
