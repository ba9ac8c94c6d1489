/*
 * Plain holder for one dimension style string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class DimensionStyle
    {
        public String Value;

        public DimensionStyle()
        {
        }
    }
}
