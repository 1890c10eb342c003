/*
 * Drives the main window through its own controls after connecting as part 400, as part 499 or
 * with no device. Each test checks the message center text and the state of the controls that each
 * action leaves behind. Most tests change a setting and then put the control back to another value
 * before ReadBack, so the assertion can only pass if Read Configuration takes the setting from the
 * board. ReadBack is the shared step that every round trip goes through, and every test body runs
 * inside Ui.Run.
 */
using Xunit;

namespace p400ControlV1._4.Tests
{
	// Each job of the main window, driven through its own menu items, buttons and combo boxes
	// against the board stand-in; settings are checked after Read Configuration.
	public class MainWindowTests
	{
		/// <summary>
		/// Returns the same window it was given, so a check can read a control in one expression.
		/// It fails the test at once if the read reports anything other than Configuration Read,
		/// before any value is compared.
		/// </summary>
		private static p400Main ReadBack(p400Main main)
		{
			main.ReadConfigurationButton.PerformClick();
			Assert.Equal("Configuration Read", main.MessageCenter.Text);
			return main;
		}

		[Fact]
		public void ConnectPart400FillsDeviceInformationConfigurationAndHzLimits()
		{
			Ui.Run(() =>
			{
				// Part 400 brings up the Hz limits, with a maximum of 5000 and the label in Hz,
				// and RangeSet stays disabled, unlike part 499 below.
				var main = Ui.Connect("400");
				Assert.Equal("PWMC400", main.PartNumber.Text);
				Assert.Equal("12345", main.SerialNumber.Text);
				Assert.Equal("HW100", main.HardwareVersion.Text);
				Assert.Equal("SW104", main.SoftwareVersion.Text);
				Assert.Equal(1000m, main.Frequency.Value);
				Assert.Equal(50m, main.Duty.Value);
				Assert.Equal(0, main.DutyResolution.SelectedIndex);
				Assert.Equal(0, main.CommandSource.SelectedIndex);
				Assert.Equal("Inactive", main.ExternalEnableInput.Items[0]);
				Assert.Equal(5000m, main.Frequency.Maximum);
				Assert.Equal("Frequency (Hz)", main.Label4.Text);
				Assert.False(main.RangeSet.Enabled);
				Assert.Equal("Device Found", main.MessageCenter.Text);
			});
		}

		[Fact]
		public void ConnectPart499ShowsAnalogInputAndRange()
		{
			Ui.Run(() =>
			{
				// Part 499 reports PWMC400A and relabels Label8 as Analog Input. Its second
				// ExternalEnableInput item is Enabled, and RangeSet is enabled at index 0.
				var main = Ui.Connect("499");
				Assert.Equal("PWMC400A", main.PartNumber.Text);
				Assert.Equal("Analog Input", main.Label8.Text);
				Assert.Equal("Enabled", main.ExternalEnableInput.Items[1]);
				Assert.Equal(0, main.ExternalEnableInput.SelectedIndex);
				Assert.True(main.RangeSet.Enabled);
				Assert.Equal(0, main.RangeSet.SelectedIndex);
			});
		}

		[Fact]
		public void ConnectWithNoDeviceSaysSoAndSetFrequencyFails()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("none");
				Assert.Equal("No Devices Found", main.MessageCenter.Text);
				// With nothing found, a set attempt still runs and replaces No Devices Found with
				// Device Error.
				main.SetFrequencyButton.PerformClick();
				Assert.Equal("Device Error", main.MessageCenter.Text);
			});
		}

		[Fact]
		public void ReadConfigurationRestoresTheBoardsValues()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				// Values typed into the controls but never sent are dropped by the read, so 300
				// and 10 go back to the board's 1000 and 50.
				main.Frequency.Value = 300;
				main.Duty.Value = 10;
				ReadBack(main);
				Assert.Equal(1000m, main.Frequency.Value);
				Assert.Equal(50m, main.Duty.Value);
				// A board set to 2000 Hz, read while the window shows mHz, brings back Hz and its limits.
				main.Frequency.Value = 2000;
				main.SetFrequencyButton.PerformClick();
				// Switching to mHz after the set is the state that the read must undo.
				main.RadioButton1.PerformClick();
				Assert.Equal(2000m, ReadBack(main).Frequency.Value);
				Assert.Equal(5000m, main.Frequency.Maximum);
				Assert.Equal("Frequency (Hz)", main.Label4.Text);
			});
		}

		[Fact]
		public void SaveConfiguration()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				// Only the message is checked here, and nothing is read back.
				main.SaveConfigurationButton.PerformClick();
				Assert.Equal("Configuration Saved", main.MessageCenter.Text);
			});
		}

		[Fact]
		public void SetFrequencyInHz()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				main.Frequency.Value = 250;
				main.SetFrequencyButton.PerformClick();
				Assert.Equal("Frequency set", main.MessageCenter.Text);
				Assert.Equal(250m, ReadBack(main).Frequency.Value);
				// Reading back a setting made in Hz leaves the mHz button unchecked.
				Assert.False(main.RadioButton1.Checked);
			});
		}

		[Fact]
		public void SetFrequencyInMilliHertzRoundsDownToSteps()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				// In mHz mode, 837 is entered and becomes 835 on the control right after the set.
				// It is still 835 after a read, and the read keeps the mHz button checked.
				main.RadioButton1.PerformClick();
				main.Frequency.Value = 837;
				main.SetFrequencyButton.PerformClick();
				Assert.Equal(835m, main.Frequency.Value);
				Assert.Equal(835m, ReadBack(main).Frequency.Value);
				Assert.True(main.RadioButton1.Checked);
			});
		}

		[Fact]
		public void MilliHertzButtonTogglesUnitsAndLimits()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				main.RadioButton1.PerformClick();
				Assert.True(main.RadioButton1.Checked);
				Assert.Equal("Frequency (mHz)", main.Label4.Text);
				// mHz mode narrows the range to 80 through 1000. The second click returns to Hz,
				// where the value reads 1 rather than the 1000 read at connect.
				Assert.Equal(80m, main.Frequency.Minimum);
				Assert.Equal(1000m, main.Frequency.Maximum);
				main.RadioButton1.PerformClick();
				Assert.False(main.RadioButton1.Checked);
				Assert.Equal("Frequency (Hz)", main.Label4.Text);
				Assert.Equal(5000m, main.Frequency.Maximum);
				Assert.Equal(1m, main.Frequency.Value);
			});
		}

		[Fact]
		public void SetDuty()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				// 12.3 shows that a fractional duty survives the round trip to the board
				// unchanged.
				main.Duty.Value = 12.3m;
				main.SetDutyButton.PerformClick();
				Assert.Equal("Duty set", main.MessageCenter.Text);
				Assert.Equal(12.3m, ReadBack(main).Duty.Value);
			});
		}

		[Fact]
		public void DutyResolution()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				Ui.Choose(main.DutyResolution, 2);
				Assert.Equal("Duty resolution updated", main.MessageCenter.Text);
				// Resetting the combo to 0 before the read means that index 2 can only have come
				// from the board.
				main.DutyResolution.SelectedIndex = 0;
				Assert.Equal(2, ReadBack(main).DutyResolution.SelectedIndex);
			});
		}

		[Fact]
		public void OutputAction()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				Ui.Choose(main.OutputSelect, 1);
				Assert.Equal("Output select updated", main.MessageCenter.Text);
				// The same reset-then-read pattern applies here: index 1 must come back from the
				// board.
				main.OutputSelect.SelectedIndex = 0;
				Assert.Equal(1, ReadBack(main).OutputSelect.SelectedIndex);
			});
		}

		[Fact]
		public void CommandSourceAnalogInputTurnsDutyEntryOff()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				Ui.Choose(main.CommandSource, 1);
				Assert.Equal("Command source updated", main.MessageCenter.Text);
				// Choosing the analog command source disables both the duty entry and its Set
				// button.
				Assert.False(main.Duty.Enabled);
				Assert.False(main.SetDutyButton.Enabled);
				main.CommandSource.SelectedIndex = 0;
				Assert.Equal(1, ReadBack(main).CommandSource.SelectedIndex);
			});
		}

		[Fact]
		public void EnlIn2OnPart400()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				// On part 400, choosing the second item leaves RangeSet disabled.
				Ui.Choose(main.ExternalEnableInput, 1);
				Assert.Equal("ENL/IN2 Input updated", main.MessageCenter.Text);
				Assert.False(main.RangeSet.Enabled);
				main.ExternalEnableInput.SelectedIndex = 0;
				Assert.Equal(1, ReadBack(main).ExternalEnableInput.SelectedIndex);
			});
		}

		[Fact]
		public void EnlIn2OnPart499TurnsTheAnalogInputOnAndOff()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("499");
				Ui.Choose(main.ExternalEnableInput, 1);
				Assert.Equal("ENL/IN2 Input updated", main.MessageCenter.Text);
				// On part 499, choosing Enabled moves RangeSet to index 1 and disables the mHz
				// button. Choosing index 0 later disables RangeSet and enables the mHz button
				// again, and each choice is checked by a read.
				Assert.Equal(1, main.RangeSet.SelectedIndex);
				Assert.False(main.RadioButton1.Enabled);
				main.ExternalEnableInput.SelectedIndex = 0;
				Assert.Equal(1, ReadBack(main).ExternalEnableInput.SelectedIndex);
				Ui.Choose(main.ExternalEnableInput, 0);
				Assert.False(main.RangeSet.Enabled);
				Assert.True(main.RadioButton1.Enabled);
				Assert.Equal(0, ReadBack(main).ExternalEnableInput.SelectedIndex);
			});
		}

		[Fact]
		public void RangeOnPart499()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("499");
				// RangeSet is chosen only after the analog input is enabled. Index 1 is set before
				// the read, so 4 must come from the board.
				Ui.Choose(main.ExternalEnableInput, 1);
				Ui.Choose(main.RangeSet, 4);
				Assert.Equal("Range updated", main.MessageCenter.Text);
				main.RangeSet.SelectedIndex = 1;
				Assert.Equal(4, ReadBack(main).RangeSet.SelectedIndex);
			});
		}

		[Fact]
		public void ExitClosesTheWindow()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				main.ExitToolStripMenuItem.PerformClick();
				Ui.Until(() => main.IsDisposed);
				Assert.True(main.IsDisposed);
			});
		}
	}
}
