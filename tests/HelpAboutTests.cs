/*
 * Opens the help and About windows from the main menu and checks them against the help text and
 * the assembly's attributes. Also checks that MyProject.Forms returns a new form once the old one
 * is closed.
 */
using Xunit;

namespace p400ControlV1._4.Tests
{
	// Each window opens from its Help menu item, shows its text, and opens again after it was closed.
	public class HelpAboutTests
	{
		[Fact]
		public void ViewHelpOpensWithItsTextAgainAfterClose()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				main.ViewHelpToolStripMenuItem.PerformClick();
				var help = My.MyProject.Forms.FrmHelp;
				Assert.True(help.Visible);
				Assert.Contains("Program > Connect", help.HelpText.Text);
				help.Close();
				main.ViewHelpToolStripMenuItem.PerformClick();
				// NotSame proves that the closed form was replaced and not shown again.
				Assert.NotSame(help, My.MyProject.Forms.FrmHelp);
				Assert.True(My.MyProject.Forms.FrmHelp.Visible);
				My.MyProject.Forms.FrmHelp.Close();
			});
		}

		[Fact]
		public void AboutShowsTheAssemblysProductVersionAndCompanyAndOkCloses()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				main.AboutGALLENEXToolStripMenuItem.PerformClick();
				var about = My.MyProject.Forms.AboutBox1;
				Assert.True(about.Visible);
				// The product label must equal the main window's title.
				Assert.Equal(main.Text, about.LabelProductName.Text);
				Assert.Equal("Version " + typeof(p400Main).Assembly.GetName().Version, about.LabelVersion.Text);
				Assert.Equal("Version 1.4.0.0", about.LabelVersion.Text);
				Assert.Equal("GALLENEX", about.LabelCompanyName.Text);
				about.OKButton.PerformClick();
				Assert.True(about.IsDisposed);
				main.AboutGALLENEXToolStripMenuItem.PerformClick();
				Assert.True(My.MyProject.Forms.AboutBox1.Visible);
				My.MyProject.Forms.AboutBox1.Close();
			});
		}
	}
}
