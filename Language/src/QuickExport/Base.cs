/*
 * Holds one language's captions for the quick export screen: three labels, a combo box prompt and
 * a button.
 */
namespace Language.QuickExport
{
	public abstract class Base
	{
		protected string m_label1;
		protected string m_label2;
		protected string m_label3;
		protected string m_comboBox1_Text;
		protected string m_button2;

		public string label1 { get { return m_label1; } }
		public string label2 { get { return m_label2; } }
		public string label3 { get { return m_label3; } }
		/// <summary>
		/// In every shown language this matches the comboBox1_Text prompt of the configuration
		/// captions.
		/// </summary>
		public string comboBox1_Text { get { return m_comboBox1_Text; } }
		public string button2 { get { return m_button2; } }

		protected Base(){}
	}
}
