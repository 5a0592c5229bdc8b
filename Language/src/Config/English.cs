/*
 * Sets the English configuration captions.
 */
using System;

namespace Language.Config
{
	public class English : Base
	{
		public English()
		{
			m_Text = "Configuration";
			m_groupBox1 = "Language";
			m_groupBox2 = "Mul";
			m_label1 = "Current language";
			m_label2 = "Mul folder";
			m_label3 = "Custom directory";
			m_comboBox1_Text = "Select";
			// The fourth item is the custom choice, which the error message below refers to.
			m_comboBox1_Items = new String[] {
				"UO2D Directory",
				"UO3D Directory",
				"UOAnimTool Directory",
				"Custom Directory"
			};
			// Error title paired with messageError1, the text for a custom directory that isn't
			// set.
			m_error = "Error";
			m_messageError1 = "Custom directory isn't set";
		}
	}
}
