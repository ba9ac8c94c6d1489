/*
 * Groups seven line style scale, width and shift settings, each held as an unparsed string.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class LineStyleParam
    {
        public String LSScale;
        public String DashScale;
        public String GapScale;
        public String StartWidth;
        public String EndWidth;
        public String ShiftDistance;
        public String ShiftFraction;

        public LineStyleParam()
        {
        }
    }
}
