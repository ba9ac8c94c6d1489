/*
 * Typed CollectionBase list of FillColor items; the indexer casts stored items back, and Add
 * returns the new item's index.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementFillColorCollection : CollectionBase
    {
        public ElementFillColorCollection()
        {
        }

        public FillColor this[int index]
        {
            get { return (FillColor)List[index]; }
            set { List[index] = value; }
        }

        public int Add(FillColor value)
        {
            return (List.Add(value));
        }
    }
}
