/*
 * Sets the Italian configuration captions; the groupBox2 caption is the same word in all three
 * languages.
 */
using System;

namespace Language.Config
{
	public class Italian : Base
	{
		public Italian()
		{
			m_Text = "Configurazione";
			m_groupBox1 = "Linguaggio";
			m_groupBox2 = "Mul";
			m_label1 = "Linguaggio corrente";
			m_label2 = "Cartella mul";
			m_label3 = "Cartella custom";
			m_comboBox1_Text = "Seleziona";
			// Four entries in the same order as the other languages, custom folder last.
			m_comboBox1_Items = new String[] {
				"Cartella UO2D",
				"Cartella UO3D",
				"Cartella UOAnimTool",
				"Cartella Custom"
			};
			m_error = "Errore";
			m_messageError1 = "La cartella custom non è impostata";
		}
	}
}
