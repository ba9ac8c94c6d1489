/*
 * Plain holder for one cell name string in Value.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class CellName
    {
        public String Value;

        public CellName()
        {
        }
    }
}
