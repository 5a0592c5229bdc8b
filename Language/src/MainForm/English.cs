/*
 * Sets the English main window captions: the menu entries first, then the two status bar panels.
 */
namespace Language.MainForm
{
	public class English : Base
	{
		public English()
		{
			m_menuItem1 = "File";
			m_menuItem3 = "Settings";
			m_menuItem5 = "Exit";
			m_menuItem6 = "About";
			m_menuItem7 = "License";
			m_menuItem8 = "Export";
			m_statusBarPanel1 = "Animation";
			m_statusBarPanel3 = "Block";
		}
	}
}
