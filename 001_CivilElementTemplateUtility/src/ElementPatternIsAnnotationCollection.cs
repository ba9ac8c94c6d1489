/*
 * Typed CollectionBase list of PatternIsAnnotation items; the indexer casts stored items back, and
 * Add returns the index the new item received.
 */
using System.Collections;

namespace Civil_ElementTemplate_Utility
{
	public class ElementPatternIsAnnotationCollection : CollectionBase
    {
        public ElementPatternIsAnnotationCollection()
        {
        }

        public PatternIsAnnotation this[int index]
        {
            get { return (PatternIsAnnotation)List[index]; }
            set { List[index] = value; }
        }

        public int Add(PatternIsAnnotation value)
        {
            return (List.Add(value));
        }
    }
}
