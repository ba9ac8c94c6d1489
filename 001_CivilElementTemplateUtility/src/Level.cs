/*
 * Plain holder for one level string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class Level
    {
        public String Value;

        public Level()
        {
        }
    }
}
