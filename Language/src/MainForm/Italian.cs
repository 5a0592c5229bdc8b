/*
 * Sets the Italian main window captions; the first menu entry is spelled the same as in English.
 */
namespace Language.MainForm
{
	public class Italian : Base
	{
		public Italian()
		{
			m_menuItem1 = "File";
			m_menuItem3 = "Impostazioni";
			m_menuItem5 = "Esci";
			m_menuItem6 = "Informazioni";
			m_menuItem7 = "Licenza";
			m_menuItem8 = "Esporta";
			m_statusBarPanel1 = "Animazione";
			m_statusBarPanel3 = "Blocco";
		}
	}
}
