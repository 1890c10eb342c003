namespace p400ControlV1._4
{
	public partial class Cycle : System.Windows.Forms.Form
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
			components = new System.ComponentModel.Container();
			Label1 = new System.Windows.Forms.Label();
			DutyValue = new System.Windows.Forms.NumericUpDown();
			Label2 = new System.Windows.Forms.Label();
			OnTime = new System.Windows.Forms.NumericUpDown();
			Label3 = new System.Windows.Forms.Label();
			OffTime = new System.Windows.Forms.NumericUpDown();
			Label4 = new System.Windows.Forms.Label();
			Cycles = new System.Windows.Forms.NumericUpDown();
			StartButton = new System.Windows.Forms.Button();
			StartButton.Click += new System.EventHandler(StartButton_Click);
			StopButton = new System.Windows.Forms.Button();
			StopButton.Click += new System.EventHandler(StopButton_Click);
			StatusLabel = new System.Windows.Forms.Label();
			CycleTimer = new System.Windows.Forms.Timer(components);
			CycleTimer.Tick += new System.EventHandler(CycleTimer_Tick);
			((System.ComponentModel.ISupportInitialize)DutyValue).BeginInit();
			((System.ComponentModel.ISupportInitialize)OnTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)OffTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)Cycles).BeginInit();
			SuspendLayout();
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.Location = new System.Drawing.Point(12, 17);
			Label1.Name = "Label1";
			Label1.Text = "Duty (%)";
			// 
			// DutyValue
			// 
			DutyValue.DecimalPlaces = 1;
			DutyValue.Location = new System.Drawing.Point(120, 15);
			DutyValue.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			DutyValue.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			DutyValue.Name = "DutyValue";
			DutyValue.Size = new System.Drawing.Size(100, 20);
			DutyValue.TabIndex = 0;
			DutyValue.Value = new decimal(new int[] { 50, 0, 0, 0 });
			// 
			// Label2
			// 
			Label2.AutoSize = true;
			Label2.Location = new System.Drawing.Point(12, 47);
			Label2.Name = "Label2";
			Label2.Text = "On time (ms)";
			// 
			// OnTime
			// 
			OnTime.Location = new System.Drawing.Point(120, 45);
			OnTime.Maximum = new decimal(new int[] { 600000, 0, 0, 0 });
			OnTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			OnTime.Name = "OnTime";
			OnTime.Size = new System.Drawing.Size(100, 20);
			OnTime.TabIndex = 1;
			OnTime.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			// 
			// Label3
			// 
			Label3.AutoSize = true;
			Label3.Location = new System.Drawing.Point(12, 77);
			Label3.Name = "Label3";
			Label3.Text = "Off time (ms)";
			// 
			// OffTime
			// 
			OffTime.Location = new System.Drawing.Point(120, 75);
			OffTime.Maximum = new decimal(new int[] { 600000, 0, 0, 0 });
			OffTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			OffTime.Name = "OffTime";
			OffTime.Size = new System.Drawing.Size(100, 20);
			OffTime.TabIndex = 2;
			OffTime.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			// 
			// Label4
			// 
			Label4.AutoSize = true;
			Label4.Location = new System.Drawing.Point(12, 107);
			Label4.Name = "Label4";
			Label4.Text = "Cycles";
			// 
			// Cycles
			// 
			Cycles.Location = new System.Drawing.Point(120, 105);
			Cycles.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			Cycles.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Cycles.Name = "Cycles";
			Cycles.Size = new System.Drawing.Size(100, 20);
			Cycles.TabIndex = 3;
			Cycles.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// StartButton
			// 
			StartButton.Location = new System.Drawing.Point(12, 140);
			StartButton.Name = "StartButton";
			StartButton.Size = new System.Drawing.Size(75, 23);
			StartButton.TabIndex = 4;
			StartButton.Text = "Start";
			StartButton.UseVisualStyleBackColor = true;
			// 
			// StopButton
			// 
			StopButton.Location = new System.Drawing.Point(100, 140);
			StopButton.Name = "StopButton";
			StopButton.Size = new System.Drawing.Size(75, 23);
			StopButton.TabIndex = 5;
			StopButton.Text = "Stop";
			StopButton.UseVisualStyleBackColor = true;
			// 
			// StatusLabel
			// 
			StatusLabel.AutoSize = true;
			StatusLabel.Location = new System.Drawing.Point(12, 175);
			StatusLabel.Name = "StatusLabel";
			// 
			// Cycle
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(240, 200);
			Controls.Add(Label1);
			Controls.Add(DutyValue);
			Controls.Add(Label2);
			Controls.Add(OnTime);
			Controls.Add(Label3);
			Controls.Add(OffTime);
			Controls.Add(Label4);
			Controls.Add(Cycles);
			Controls.Add(StartButton);
			Controls.Add(StopButton);
			Controls.Add(StatusLabel);
			Name = "Cycle";
			Text = "Cycle";
			((System.ComponentModel.ISupportInitialize)DutyValue).EndInit();
			((System.ComponentModel.ISupportInitialize)OnTime).EndInit();
			((System.ComponentModel.ISupportInitialize)OffTime).EndInit();
			((System.ComponentModel.ISupportInitialize)Cycles).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.NumericUpDown DutyValue;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.NumericUpDown OnTime;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.NumericUpDown OffTime;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.NumericUpDown Cycles;
		internal System.Windows.Forms.Button StartButton;
		internal System.Windows.Forms.Button StopButton;
		internal System.Windows.Forms.Label StatusLabel;
		internal System.Windows.Forms.Timer CycleTimer;
	}
}
