using System;

namespace p400ControlV1._4
{
	public partial class Cycle
	{
		private int cycle;
		private bool dutyOn;

		public Cycle()
		{
			InitializeComponent();
		}
//------------------------------------------------------
// Start: the first cycle sends the duty for the on time
//------------------------------------------------------
		private void StartButton_Click(object sender, EventArgs e)
		{
			cycle = 0;
			NextCycle();
		}
		private void NextCycle()
		{
			cycle += 1;
			StatusLabel.Text = "Cycle " + cycle + " of " + Cycles.Value;
			SendDuty(DutyValue.Value);
			dutyOn = true;
			CycleTimer.Interval = (int)OnTime.Value;
			CycleTimer.Start();
		}
//------------------------------------------------------
// After the on time 0 % for the off time, then the next
// cycle, and stop after the last off time
//------------------------------------------------------
		private void CycleTimer_Tick(object sender, EventArgs e)
		{
			if (dutyOn)
			{
				SendDuty(0);
				dutyOn = false;
				CycleTimer.Interval = (int)OffTime.Value;
			}
			else if (cycle < Cycles.Value)
			{
				NextCycle();
			}
			else
			{
				CycleTimer.Stop();
			}
		}
		private void StopButton_Click(object sender, EventArgs e)
		{
			CycleTimer.Stop();
		}
//------------------------------------------------------
// The main window's own Set Duty sends the value
//------------------------------------------------------
		private void SendDuty(decimal value)
		{
			My.MyProject.Forms.p400Main.Duty.Value = value;
			My.MyProject.Forms.p400Main.SetDutyButton.PerformClick();
		}
	}
}
