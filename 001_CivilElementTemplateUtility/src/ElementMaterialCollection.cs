/*
 * Typed CollectionBase list of Material items; the indexer casts each stored item, and Add returns
 * its index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementMaterialCollection : CollectionBase
    {
        public ElementMaterialCollection()
        {
        }

        public Material this[int index]
        {
            get { return (Material)List[index]; }
            set { List[index] = value; }
        }

        public int Add(Material value)
        {
            return (List.Add(value));
        }
    }
}
