/*
 * Gives the Italian license title, the same word as the menu's license entry.
 */
namespace Language.License
{
	public class Italian : Base
	{
		public Italian()
		{
			m_Text = "Licenza";
		}
	}
}
