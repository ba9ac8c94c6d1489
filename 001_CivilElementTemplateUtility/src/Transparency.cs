/*
 * Plain holder for one transparency string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class Transparency
    {
        public String Value;

        public Transparency()
        {
        }
    }
}
