/*
 * Typed CollectionBase list of TerminatorScale items; the indexer casts stored items back, and Add
 * returns the index it was placed at.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementTerminatorScaleCollection : CollectionBase
    {
        public ElementTerminatorScaleCollection()
        {
        }

        public TerminatorScale this[int index]
        {
            get { return (TerminatorScale)List[index]; }
            set { List[index] = value; }
        }

        public int Add(TerminatorScale value)
        {
            return (List.Add(value));
        }
    }
}
