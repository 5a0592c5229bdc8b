/*
 * Groups one language's caption sets, one per screen, behind read-only properties. Each shown
 * language subclass creates all five in its constructor, and callers read captions through these
 * properties.
 */
namespace Language
{
	public abstract class Base
	{
		protected Language.Config.Base m_Config;
		protected Language.About.Base m_About;
		protected Language.License.Base m_License;
		protected Language.MainForm.Base m_MainForm;
		protected Language.QuickExport.Base m_QuickExport;

		public Language.Config.Base Config { get { return m_Config; } }
		public Language.About.Base About { get { return m_About; } }
		public Language.License.Base License { get { return m_License; } }
		public Language.MainForm.Base MainForm { get { return m_MainForm; } }
		public Language.QuickExport.Base QuickExport { get { return m_QuickExport; } }

		/// <summary>
		/// Protected, so only a language subclass can create an instance.
		/// </summary>
		protected Base(){}
	}
}
