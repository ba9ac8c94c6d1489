/*
 * Plain holder for one text style string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class TextStyle
    {
        public String Value;

        public TextStyle()
        {
        }
    }
}
