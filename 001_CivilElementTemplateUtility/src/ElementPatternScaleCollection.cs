/*
 * Typed CollectionBase list of PatternScale items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementPatternScaleCollection : CollectionBase
    {
        public ElementPatternScaleCollection()
        {
        }

        public PatternScale this[int index]
        {
            get { return (PatternScale)List[index]; }
            set { List[index] = value; }
        }

        public int Add(PatternScale value)
        {
            return (List.Add(value));
        }
    }
}
