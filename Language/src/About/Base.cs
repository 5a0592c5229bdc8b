/*
 * Holds one language's captions for the about screen. Each language subclass fills these protected
 * fields in its constructor, and the read-only properties hand them out; a field a subclass leaves
 * unset reads as null.
 */
namespace Language.About
{
	public abstract class Base
	{
		protected string m_Text;
		protected string m_label1;
		protected string m_label3;
		protected string m_label5;
		protected string m_label7;
		protected string m_label8;
		protected string m_label9;
		protected string m_label11;

		public string Text { get { return m_Text; } }
		public string label1 { get { return m_label1; } }
		public string label3 { get { return m_label3; } }
		public string label5 { get { return m_label5; } }
		public string label7 { get { return m_label7; } }
		public string label8 { get { return m_label8; } }
		public string label9 { get { return m_label9; } }
		public string label11 { get { return m_label11; } }
	}
}
