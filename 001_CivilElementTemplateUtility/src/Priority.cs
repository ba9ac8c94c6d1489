/*
 * Plain holder for one priority string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class Priority
    {
        public String Value;

        public Priority()
        {
        }
    }
}
