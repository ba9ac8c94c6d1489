/*
 * Typed CollectionBase list of LineStyleParam items; the indexer casts stored items back, and Add
 * returns the index it was placed at.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementLineStyleParamCollection : CollectionBase
    {
        public ElementLineStyleParamCollection()
        {
        }

        public LineStyleParam this[int index]
        {
            get { return (LineStyleParam)List[index]; }
            set { List[index] = value; }
        }

        public int Add(LineStyleParam value)
        {
            return (List.Add(value));
        }
    }
}
