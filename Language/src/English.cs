/*
 * Builds the English language, creating each screen's English caption set so every property of the
 * base is filled.
 */
namespace Language
{
	public class English : Base
	{
		public English()
		{
			m_Config = new Language.Config.English();
			m_About = new Language.About.English();
			m_License = new Language.License.English();
			m_MainForm = new Language.MainForm.English();
			m_QuickExport = new Language.QuickExport.English();
		}
	}
}
