/*
 * Builds the Czech language by creating the Czech caption set for each of the five screens.
 */
namespace Language
{
	public class Czech : Base
	{
		public Czech()
		{
			m_Config = new Language.Config.Czech();
			m_About = new Language.About.Czech();
			m_License = new Language.License.Czech();
			m_MainForm = new Language.MainForm.Czech();
			m_QuickExport = new Language.QuickExport.Czech();
		}
	}
}
