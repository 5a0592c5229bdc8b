/*
 * Sets the English quick export captions for labels, prompt and button.
 */
namespace Language.QuickExport
{
	public class English : Base
	{
		public English()
		{
			m_label1 = "Source File";
			m_label2 = "Source Animation";
			m_label3 = "New Animation";
			m_comboBox1_Text = "Select";
			m_button2 = "Export";
		}
	}
}
