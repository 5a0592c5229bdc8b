/*
 * Gives the English license title; it equals the about label11 text.
 */
namespace Language.License
{
	public class English : Base
	{
		public English()
		{
			m_Text = "License";
		}
	}
}
