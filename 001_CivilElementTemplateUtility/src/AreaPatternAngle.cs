/*
 * Plain holder for one pattern angle string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class AreaPatternAngle
    {
        public String Value;

        public AreaPatternAngle()
        {
        }
    }
}
