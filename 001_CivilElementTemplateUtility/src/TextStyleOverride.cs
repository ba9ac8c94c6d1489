/*
 * Groups the text style override settings, from height, width and slant to justification, spacing,
 * flags and font. Each is held as an unparsed string, with no conversion or checking.
 */
using System;

namespace Civil_ElementTemplate_Utility
{
	public class TextStyleOverride
    {
        public String TextHeight;
        public String TextWidth;
        public String TextSlant;
        public String TextJustification;
        public String NodeJustification;
        public String LineLength;
        public String LineSpacing;
        public String CharacterSpacing;
        public String UseFractions;
        public String UseVerticalText;
        public String UnderlineText;
        public String Font;

        public TextStyleOverride()
        {
        }
    }
}
