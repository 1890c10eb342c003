namespace p400ControlV1._4
{
	public partial class FrmHelp : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components is object)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			HelpText = new System.Windows.Forms.TextBox();
			SuspendLayout();
			// 
			// HelpText
			// 
			HelpText.Dock = System.Windows.Forms.DockStyle.Fill;
			HelpText.Multiline = true;
			HelpText.Name = "HelpText";
			HelpText.ReadOnly = true;
			HelpText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			HelpText.TabIndex = 0;
			HelpText.Text = "PWMC 400 Series Control Application\r\n\r\n" +
				"Program > Connect finds the board on the USB bridge and fills Device Information " +
				"(part number, serial number, hardware and software version) and the controls with " +
				"the board's configuration. Program > Exit closes the connection and the program.\r\n\r\n" +
				"Frequency: enter 1-5000 Hz, or tick mHz and enter 80-1000 mHz in steps of 5 " +
				"(other values are rounded down to a step), then press Set.\r\n\r\n" +
				"Duty: enter the duty in % and press Set. Duty Resolution chooses steps of 1 %, " +
				"0.5 % or 0.2 %. Output Action chooses Normal or Reverse Acting. Command Source " +
				"chooses USB or the Analog Input; on Analog Input the duty cannot be entered.\r\n\r\n" +
				"ENL/IN2 Setting: on the PWMC400 the External Enable Input is Inactive or Active. " +
				"On the PWMC400A (the A model) it turns the Analog Input off or on, and the range " +
				"box chooses the analog frequency range: 100, 500, 1000 or 5000 Hz.\r\n\r\n" +
				"Read Configuration reads all settings back from the board. Save Configuration " +
				"stores them in the board, so it starts with them.\r\n\r\n" +
				"Cycle switches the duty on for the on time and to 0 % for the off time, for the " +
				"given number of cycles. Ramp steps the duty from a start to an end duty, one step " +
				"each step time. Command Interface sends a typed command such as Q* or HZ0100* to " +
				"the board and lists its reply.";
			// 
			// FrmHelp
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(480, 360);
			Controls.Add(HelpText);
			Name = "FrmHelp";
			Text = "View Help";
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		internal System.Windows.Forms.TextBox HelpText;
	}
}
