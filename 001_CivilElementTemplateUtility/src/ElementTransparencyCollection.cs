/*
 * Typed CollectionBase list of Transparency items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementTransparencyCollection : CollectionBase
    {
        public ElementTransparencyCollection()
        {
        }

        public Transparency this[int index]
        {
            get { return (Transparency)List[index]; }
            set { List[index] = value; }
        }

        public int Add(Transparency value)
        {
            return (List.Add(value));
        }
    }
}
