/*
 * A Color subtype that keeps all of Color's parsing and composing rules.
 */
namespace Civil_ElementTemplate_Utility
{
	public class FillColor : Color
    {
        public FillColor()
        {
        }
    }
}
