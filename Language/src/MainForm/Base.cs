/*
 * Holds one language's captions for the main window's menu entries and status bar panels, filled
 * by each language subclass constructor.
 */
namespace Language.MainForm
{
	public abstract class Base
	{
		/// <summary>
		/// Only these numbered menu items get captions; there are no fields for numbers such as
		/// menuItem2 or menuItem4.
		/// </summary>
		protected string m_menuItem1;
		protected string m_menuItem3;
		protected string m_menuItem5;
		protected string m_menuItem6;
		protected string m_menuItem7;
		protected string m_menuItem8;
		/// <summary>
		/// Only panels one and three have captions.
		/// </summary>
		protected string m_statusBarPanel1;
		protected string m_statusBarPanel3;

		public string menuItem1 { get { return m_menuItem1; } }
		public string menuItem3 { get { return m_menuItem3; } }
		public string menuItem5 { get { return m_menuItem5; } }
		public string menuItem6 { get { return m_menuItem6; } }
		public string menuItem7 { get { return m_menuItem7; } }
		public string menuItem8 { get { return m_menuItem8; } }
		public string statusBarPanel1 { get { return m_statusBarPanel1; } }
		public string statusBarPanel3 { get { return m_statusBarPanel3; } }
	}
}
