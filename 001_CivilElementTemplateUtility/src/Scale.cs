/*
 * Plain holder for one scale string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class Scale
    {
        public String Value;

        public Scale()
        {
        }
    }
}
