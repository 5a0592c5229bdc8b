/*
 * Sets the Czech main window captions; menuItem8 keeps the word Export, the same as in English.
 */
namespace Language.MainForm
{
	public class Czech : Base
	{
		public Czech()
		{
			m_menuItem1 = "Soubor";
			m_menuItem3 = "Nastavení";
			m_menuItem5 = "Konec";
			m_menuItem6 = "O programu";
			m_menuItem7 = "Licence";
			m_menuItem8 = "Export";
			m_statusBarPanel1 = "Animace";
			m_statusBarPanel3 = "Blok";
		}
	}
}
