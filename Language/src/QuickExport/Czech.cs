/*
 * Sets the Czech quick export captions; the button reuses the word Export.
 */
namespace Language.QuickExport
{
	public class Czech : Base
	{
		public Czech()
		{
			m_label1 = "Zdrojový soubor";
			m_label2 = "Zdrojová animace";
			m_label3 = "Nová animace";
			m_comboBox1_Text = "Vyberte";
			m_button2 = "Export";
		}
	}
}
