/*
 * Typed CollectionBase list of SubCategory nodes that forms one level of the tree; the indexer
 * casts each item, and Add returns its index.
 */
using System.Collections;
using System.Collections.Generic;

namespace Civil_ElementTemplate_Utility
{
    public class SubCategoryCollection : CollectionBase
    {
        public SubCategoryCollection()
        {
        }

        public SubCategory this[int index]
        {
            get { return (SubCategory)List[index]; }
            set { List[index] = value; }
        }

        public int Add(SubCategory value)
        {
            return (List.Add(value));
        }
    }
}
