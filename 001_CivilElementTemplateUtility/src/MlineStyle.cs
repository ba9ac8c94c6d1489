/*
 * Plain holder for one multi-line style string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class MlineStyle
    {
        public String Value;

        public MlineStyle()
        {
        }
    }
}
