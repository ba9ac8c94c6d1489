/*
 * Plain holder for one pattern scale string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class PatternScale
    {
        public String Value;

        public PatternScale()
        {
        }
    }
}
