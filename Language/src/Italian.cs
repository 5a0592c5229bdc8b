/*
 * Builds the Italian language from the Italian caption set of each of the five screens.
 */
namespace Language
{
	public class Italian : Base
	{
		public Italian()
		{
			m_Config = new Language.Config.Italian();
			m_About = new Language.About.Italian();
			m_License = new Language.License.Italian();
			m_MainForm = new Language.MainForm.Italian();
			m_QuickExport = new Language.QuickExport.Italian();
		}
	}
}
