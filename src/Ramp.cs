using System;

namespace p400ControlV1._4
{
	public partial class Ramp
	{
		private decimal duty;

		public Ramp()
		{
			InitializeComponent();
		}
//------------------------------------------------------
// Start: sends the start duty, then steps each step time
//------------------------------------------------------
		private void StartButton_Click(object sender, EventArgs e)
		{
			duty = StartDuty.Value;
			SendDuty();
			RampTimer.Interval = (int)StepTime.Value;
			if (duty != EndDuty.Value)
			{
				RampTimer.Start();
			}
		}
//------------------------------------------------------
// One step toward the end duty, up or down; stop once
// the end duty is sent
//------------------------------------------------------
		private void RampTimer_Tick(object sender, EventArgs e)
		{
			if (duty < EndDuty.Value)
			{
				duty = Math.Min(duty + StepSize.Value, EndDuty.Value);
			}
			else
			{
				duty = Math.Max(duty - StepSize.Value, EndDuty.Value);
			}
			SendDuty();
			if (duty == EndDuty.Value)
			{
				RampTimer.Stop();
			}
		}
		private void StopButton_Click(object sender, EventArgs e)
		{
			RampTimer.Stop();
		}
//------------------------------------------------------
// The main window's own Set Duty sends the value
//------------------------------------------------------
		private void SendDuty()
		{
			My.MyProject.Forms.p400Main.Duty.Value = duty;
			My.MyProject.Forms.p400Main.SetDutyButton.PerformClick();
			StatusLabel.Text = "Duty " + duty.ToString("0.0") + " %";
		}
	}
}
