/*
 * Supplies the English about captions, assigning the title and each label field the base class
 * declares.
 */
using System;

namespace Language.About
{
	public class English : Base
	{
		public English()
		{
			m_Text = "About";
			m_label1 = "Program Version";
			m_label3 = "Library Version";
			m_label5 = "Language Version";
			m_label7 = "Current Language";
			m_label8 = "English";
			m_label9 = "Developer";
			m_label11 = "License";
		}
	}
}
