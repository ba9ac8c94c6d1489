/*
 * Plain holder for one detail callout style string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class DetailCalloutStyle
    {
        public String Value;

        public DetailCalloutStyle()
        {
        }
    }
}
