/*
 * Holds a material Value and Type, both starting as empty strings rather than null.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
    public class Material
    {
        public String Value;
        public String Type;

        public Material()
        {
            Value = "";
            Type = "";
        }
    }
}
