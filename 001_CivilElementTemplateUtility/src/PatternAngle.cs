/*
 * Holds the two pattern angle strings, Angle1 and Angle2.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class PatternAngle
    {
        public String Angle1;
        public String Angle2;

        public PatternAngle()
        {
        }
    }
}
