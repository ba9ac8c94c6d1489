/*
 * Plain holder for one element class string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class ElementClass
    {
        public String Value;

        public ElementClass()
        {
        }
    }
}
