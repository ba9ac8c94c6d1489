/*
 * Typed CollectionBase list of PatternAngle items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementPatternAngleCollection : CollectionBase
    {
        public ElementPatternAngleCollection()
        {
        }

        public PatternAngle this[int index]
        {
            get { return (PatternAngle)List[index]; }
            set { List[index] = value; }
        }

        public int Add(PatternAngle value)
        {
            return (List.Add(value));
        }
    }
}
