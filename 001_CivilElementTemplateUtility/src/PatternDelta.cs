/*
 * Holds a pattern delta as two strings, X and Y.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class PatternDelta
    {
        public String X;
        public String Y;

        public PatternDelta()
        {
        }
    }
}
