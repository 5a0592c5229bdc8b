/*
 * Supplies the Italian about captions; label9 is translated here, while the Czech set keeps the
 * English word.
 */
namespace Language.About
{
	public class Italian : Base
	{
		public Italian()
		{
			m_Text = "Informazioni";
			m_label1 = "Versione Programma";
			m_label3 = "Versione Libreria";
			m_label5 = "Versione Linguaggio";
			m_label7 = "Linguaggio Corrente";
			m_label8 = "Italiano";
			m_label9 = "Sviluppatore";
			m_label11 = "Licenza";
		}
	}
}
