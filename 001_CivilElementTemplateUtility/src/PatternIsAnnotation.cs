/*
 * Plain holder for the pattern annotation flag as a string.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class PatternIsAnnotation
    {
        public String Value;

        public PatternIsAnnotation()
        {
        }
    }
}
