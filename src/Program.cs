using System;
using System.Windows.Forms;

namespace p400ControlV1._4
{
	static class Program
	{
//------------------------------------------------------
// Start: runs the default instance of the main window
//------------------------------------------------------
		[STAThread]
		static void Main()
		{
			Application.Run(My.MyProject.Forms.p400Main);
		}
	}
}
