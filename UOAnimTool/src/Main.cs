/*
 * Starts the Windows Forms message loop with the License form as main window.
 */
using System;
using System.Windows.Forms;

namespace UOAnimTool
{
	public class MainClass
	{
		[STAThread]
		static void Main()
		{
			Application.Run( new License() );
		}
	}
}
