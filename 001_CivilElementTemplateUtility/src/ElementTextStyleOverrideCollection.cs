/*
 * Typed CollectionBase list of TextStyleOverride items; the indexer casts stored items back, and
 * Add returns the index it was placed at.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementTextStyleOverrideCollection : CollectionBase
    {
        public ElementTextStyleOverrideCollection()
        {
        }

        public TextStyleOverride this[int index]
        {
            get { return (TextStyleOverride)List[index]; }
            set { List[index] = value; }
        }

        public int Add(TextStyleOverride value)
        {
            return (List.Add(value));
        }
    }
}
