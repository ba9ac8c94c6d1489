/*
 * Typed CollectionBase list of AreaMode items; the indexer casts each stored item, and Add returns
 * its index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementAreaModeCollection : CollectionBase
    {
        public ElementAreaModeCollection()
        {
        }

        public AreaMode this[int index]
        {
            get { return (AreaMode)List[index]; }
            set { List[index] = value; }
        }

        public int Add(AreaMode value)
        {
            return (List.Add(value));
        }
    }
}
