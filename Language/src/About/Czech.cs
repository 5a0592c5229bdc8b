/*
 * Fills the title and all seven label captions of the about base in Czech.
 */
namespace Language.About
{
	public class Czech : Base
	{
		public Czech()
		{
			m_Text = "O programu";
			m_label1 = "Verze programu";
			m_label3 = "Verze knihovny";
			m_label5 = "Verze jazyku";
			m_label7 = "Vybraný jazyk";
			m_label8 = "Čeština";
			m_label9 = "Developer";
			m_label11 = "Licence";
		}
	}
}
