/*
 * Sends raw frames from the USB terminal window that the main window's command menu item opens. It
 * checks the reply list, where each frame is shown followed by "  ->  " and the reply. Send fills
 * CommandText, clicks Send and returns the terminal so a check can chain on it.
 */
using Xunit;

namespace p400ControlV1._4.Tests
{
	public class USBTermTests
	{
		private static USBTerm Send(USBTerm term, string frame)
		{
			term.CommandText.Text = frame;
			term.SendButton.PerformClick();
			return term;
		}

		[Fact]
		public void SendsFramesThroughTheMainWindowAndListsReplies()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				main.CommandStripMenuItem1.PerformClick();
				var term = My.MyProject.Forms.USBTerm;
				Assert.True(term.Visible);
				Assert.Contains("Q*  ->  CONFIG DATA HZ01000,02500,", Send(term, "Q*").ReplyText.Text);
				// A frame sent from the terminal changes the board itself, so the main window
				// reads 250 afterwards.
				Send(term, "HZ0250*");
				main.ReadConfigurationButton.PerformClick();
				Assert.Equal(250m, main.Frequency.Value);
				term.Close();
				main.CommandStripMenuItem1.PerformClick();
				// After Close, the menu item opens a new visible instance instead of the closed
				// one.
				Assert.NotSame(term, My.MyProject.Forms.USBTerm);
				Assert.True(My.MyProject.Forms.USBTerm.Visible);
				My.MyProject.Forms.USBTerm.Close();
			});
		}

		[Fact]
		public void WithNoDeviceConnectedListsDeviceNotFound()
		{
			Ui.Run(() =>
			{
				Ui.Connect("none").CommandStripMenuItem1.PerformClick();
				var term = Send(My.MyProject.Forms.USBTerm, "Q*");
				Assert.Contains("Q*  ->  Device Not Found", term.ReplyText.Text);
				term.Close();
			});
		}
	}
}
