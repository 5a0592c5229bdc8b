/*
 * Gives the license title in Czech, the same word as the about label11 caption.
 */
namespace Language.License
{
	public class Czech : Base
	{
		public Czech()
		{
			m_Text = "Licence";
		}
	}
}
