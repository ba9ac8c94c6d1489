/*
 * Typed CollectionBase list of FillMode items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
    public class ElementFillModeCollection : CollectionBase
    {
        public ElementFillModeCollection()
        {
        }

        public FillMode this[int index]
        {
            get { return (FillMode)List[index]; }
            set { List[index] = value; }
        }

        public int Add(FillMode value)
        {
            return (List.Add(value));
        }
    }
}
