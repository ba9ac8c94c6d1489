/*
 * Plain holder for one terminator scale string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class TerminatorScale
    {
        public String Value;

        public TerminatorScale()
        {
        }
    }
}
