/*
 * Typed CollectionBase list of AreaPatternAngle items; the indexer casts stored items back, and
 * Add returns the index it was placed at.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementAreaPatternAngleCollection : CollectionBase
    {
        public ElementAreaPatternAngleCollection()
        {
        }

        public AreaPatternAngle this[int index]
        {
            get { return (AreaPatternAngle)List[index]; }
            set { List[index] = value; }
        }

        public int Add(AreaPatternAngle value)
        {
            return (List.Add(value));
        }
    }
}
