/*
 * Sends the typed text as ASCII over p400Main's connection and appends the command, with its reply
 * or an error text, to the reply box.
 */
using System;
using System.Text;

namespace p400ControlV1._4
{
	public partial class USBTerm
	{
		public USBTerm()
		{
			InitializeComponent();
		}
//------------------------------------------------------
// Send the typed frame through the main window's
// connection and list what came back
//------------------------------------------------------
		private void SendButton_Click(object sender, EventArgs e)
		{
			var main = My.MyProject.Forms.p400Main;
			byte[] cmdbuff = Encoding.ASCII.GetBytes(CommandText.Text);
			string reply;
			main.SendUSBCommand(cmdbuff, (UInt32)cmdbuff.Length, (UInt32)main.rbuffer.Length);
			// On cmdsuccess 0 the reply is the first NumbytesRead bytes of p400Main's shared
			// rbuffer; 2 gives Device Not Found, and any other value gives Device Error.
			if (main.cmdsuccess == 0)
			{
				reply = Encoding.ASCII.GetString(main.rbuffer, 0, (int)main.NumbytesRead);
			}
			else if (main.cmdsuccess == 2)
			{
				reply = "Device Not Found";
			}
			else
			{
				reply = "Device Error";
			}
			ReplyText.AppendText(CommandText.Text + "  ->  " + reply + Environment.NewLine);
		}
	}
}
