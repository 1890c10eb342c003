/*
 * Checks that part number 401 always ends at Device not found, also after an output choice.
 */
using Xunit;

namespace p400ControlV1._4.Tests
{
	public class ConnectUnknownPartTests
	{
		[Fact]
		public void UnknownPartNumberIsNotConnected()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("401");
				Assert.Equal("Device not found", main.MessageCenter.Text);
				Ui.Choose(main.OutputSelect, 1);
				Assert.Equal("Device not found", main.MessageCenter.Text);

				main = Ui.Connect("499");
				// The stub reads this variable at each device count, so Connect now sees part 401
				// instead of 499.
				System.Environment.SetEnvironmentVariable("P400_BOARD", "401");
				main.ConnectToolStripMenuItem.PerformClick();
				Assert.Equal("Device not found", main.MessageCenter.Text);
			});
		}
	}
}
