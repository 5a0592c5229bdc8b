/*
 * Sets the Czech configuration captions.
 */
using System;

namespace Language.Config
{
	public class Czech : Base
	{
		public Czech()
		{
			m_Text = "Nastavení";
			m_groupBox1 = "Jazyk";
			m_groupBox2 = "Mul";
			m_label1 = "Vybraný jazyk";
			m_label2 = "Mul adresář";
			m_label3 = "Vlastní adresář";
			m_comboBox1_Text = "Vyberte";
			// Kept in the same order as the English and Italian lists, so an index picks the same
			// folder kind.
			m_comboBox1_Items = new String[] {
				"UO2D adresář",
				"UO3D adresář",
				"UOAnimTool adresář",
				"Vlastní adresář"
			};
			m_error = "Chyba";
			m_messageError1 = "Musíte nastavit vlastní adresář";
		}
	}
}
