/*
 * Holds one language's title for the license screen, set by subclasses.
 */
namespace Language.License
{
	public abstract class Base
	{
		protected string m_Text;

		public string Text { get { return m_Text; } }

		protected Base(){}
	}
}
