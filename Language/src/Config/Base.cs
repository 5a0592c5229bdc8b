/*
 * Holds one language's captions for the configuration screen, including a list of folder choices
 * and an error title and message.
 */
namespace Language.Config
{
	public abstract class Base
	{
		protected string m_Text;
		protected string m_groupBox1;
		protected string m_groupBox2;
		protected string m_label1;
		protected string m_label2;
		protected string m_label3;
		protected string m_comboBox1_Text;
		/// <summary>
		/// Ordered list of choices; each shown language gives four entries in the same order with
		/// the custom folder last, so an index means the same choice in every language.
		/// </summary>
		protected string[] m_comboBox1_Items;
		protected string m_error;
		protected string m_messageError1;

		public string Text { get { return m_Text; } }
		public string groupBox1 { get { return m_groupBox1; } }
		public string groupBox2 { get { return m_groupBox2; } }
		public string label1 { get { return m_label1; } }
		public string label2 { get { return m_label2; } }
		public string label3 { get { return m_label3; } }
		public string comboBox1_Text { get { return m_comboBox1_Text; } }
		public string[] comboBox1_Items { get { return m_comboBox1_Items; } }
		public string error { get { return m_error; } }
		public string messageError1 { get { return m_messageError1; } }

		protected Base(){}
	}
}
