/*
 * Typed CollectionBase list of PatternDelta items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementPatternDeltaCollection : CollectionBase
    {
        public ElementPatternDeltaCollection()
        {
        }

        public PatternDelta this[int index]
        {
            get { return (PatternDelta)List[index]; }
            set { List[index] = value; }
        }

        public int Add(PatternDelta value)
        {
            return (List.Add(value));
        }
    }
}
