/*
 * Runs short cycle and ramp runs against the stub board, then reads the configuration back to see
 * which duty the board ended on.
 */
using Xunit;

namespace p400ControlV1._4.Tests
{
	// Cycle and Ramp drive the board's duty through the main window's own Set Duty.
	public class CycleRampTests
	{
		[Fact]
		public void CycleRunsItsCyclesAndEndsAtZeroDuty()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				main.CycleStripMenuItem1.PerformClick();
				var cycle = My.MyProject.Forms.Cycle;
				cycle.DutyValue.Value = 40;
				cycle.OnTime.Value = 20;
				cycle.OffTime.Value = 20;
				cycle.Cycles.Value = 2;
				cycle.StartButton.PerformClick();
				Assert.Equal("Duty set", main.MessageCenter.Text);
				Assert.Equal(40m, main.Duty.Value);
				Ui.Until(() => !cycle.CycleTimer.Enabled);
				Assert.Equal("Cycle 2 of 2", cycle.StatusLabel.Text);
				main.ReadConfigurationButton.PerformClick();
				// Read Configuration loads the board's values into the controls, which proves the
				// last off phase sent 0 %.
				Assert.Equal(0m, main.Duty.Value);
				// A 60 s on time keeps the timer running, so only Stop can be what disables it.
				cycle.OnTime.Value = 60000;
				cycle.StartButton.PerformClick();
				cycle.StopButton.PerformClick();
				Assert.False(cycle.CycleTimer.Enabled);
				cycle.Close();
			});
		}

		[Fact]
		public void RampStepsUpOrDownToTheEndDutyAndStopsOnClose()
		{
			Ui.Run(() =>
			{
				var main = Ui.Connect("400");
				main.RampStripMenuItem1.PerformClick();
				var ramp = My.MyProject.Forms.Ramp;
				ramp.StartDuty.Value = 10;
				ramp.EndDuty.Value = 30;
				ramp.StepSize.Value = 10;
				ramp.StepTime.Value = 20;
				ramp.StartButton.PerformClick();
				Assert.Equal(10m, main.Duty.Value);
				Ui.Until(() => !ramp.RampTimer.Enabled);
				Assert.Equal("Duty 30.0 %", ramp.StatusLabel.Text);
				main.ReadConfigurationButton.PerformClick();
				Assert.Equal(30m, main.Duty.Value);
				// With start duty 10, end duty 5 and step 10, the ramp has to go downward and land
				// on 5 without overshooting.
				ramp.EndDuty.Value = 5;
				ramp.StartButton.PerformClick();
				Ui.Until(() => !ramp.RampTimer.Enabled);
				Assert.Equal("Duty 5.0 %", ramp.StatusLabel.Text);
				main.ReadConfigurationButton.PerformClick();
				Assert.Equal(5m, main.Duty.Value);
				// The form is closed right after a new start, and the timer must then be off.
				ramp.StartButton.PerformClick();
				ramp.Close();
				Assert.False(ramp.RampTimer.Enabled);
			});
		}
	}
}
