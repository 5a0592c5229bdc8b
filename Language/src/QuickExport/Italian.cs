/*
 * Sets the Italian quick export captions; the button matches the Italian menu's export entry.
 */
namespace Language.QuickExport
{
	public class Italian : Base
	{
		public Italian()
		{
			m_label1 = "File Sorgente";
			m_label2 = "Animazione Sorgente";
			m_label3 = "Nuova Animazione";
			m_comboBox1_Text = "Seleziona";
			m_button2 = "Esporta";
		}
	}
}
