namespace p400ControlV1._4
{
	public partial class Ramp : System.Windows.Forms.Form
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
			StartDuty = new System.Windows.Forms.NumericUpDown();
			Label2 = new System.Windows.Forms.Label();
			EndDuty = new System.Windows.Forms.NumericUpDown();
			Label3 = new System.Windows.Forms.Label();
			StepSize = new System.Windows.Forms.NumericUpDown();
			Label4 = new System.Windows.Forms.Label();
			StepTime = new System.Windows.Forms.NumericUpDown();
			StartButton = new System.Windows.Forms.Button();
			StartButton.Click += new System.EventHandler(StartButton_Click);
			StopButton = new System.Windows.Forms.Button();
			StopButton.Click += new System.EventHandler(StopButton_Click);
			StatusLabel = new System.Windows.Forms.Label();
			RampTimer = new System.Windows.Forms.Timer(components);
			RampTimer.Tick += new System.EventHandler(RampTimer_Tick);
			((System.ComponentModel.ISupportInitialize)StartDuty).BeginInit();
			((System.ComponentModel.ISupportInitialize)EndDuty).BeginInit();
			((System.ComponentModel.ISupportInitialize)StepSize).BeginInit();
			((System.ComponentModel.ISupportInitialize)StepTime).BeginInit();
			SuspendLayout();
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.Location = new System.Drawing.Point(12, 17);
			Label1.Name = "Label1";
			Label1.Text = "Start duty (%)";
			// 
			// StartDuty
			// 
			StartDuty.DecimalPlaces = 1;
			StartDuty.Location = new System.Drawing.Point(120, 15);
			StartDuty.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			StartDuty.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			StartDuty.Name = "StartDuty";
			StartDuty.Size = new System.Drawing.Size(100, 20);
			StartDuty.TabIndex = 0;
			StartDuty.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// Label2
			// 
			Label2.AutoSize = true;
			Label2.Location = new System.Drawing.Point(12, 47);
			Label2.Name = "Label2";
			Label2.Text = "End duty (%)";
			// 
			// EndDuty
			// 
			EndDuty.DecimalPlaces = 1;
			EndDuty.Location = new System.Drawing.Point(120, 45);
			EndDuty.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			EndDuty.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EndDuty.Name = "EndDuty";
			EndDuty.Size = new System.Drawing.Size(100, 20);
			EndDuty.TabIndex = 1;
			EndDuty.Value = new decimal(new int[] { 90, 0, 0, 0 });
			// 
			// Label3
			// 
			Label3.AutoSize = true;
			Label3.Location = new System.Drawing.Point(12, 77);
			Label3.Name = "Label3";
			Label3.Text = "Step (%)";
			// 
			// StepSize
			// 
			StepSize.DecimalPlaces = 1;
			StepSize.Location = new System.Drawing.Point(120, 75);
			StepSize.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			StepSize.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			StepSize.Name = "StepSize";
			StepSize.Size = new System.Drawing.Size(100, 20);
			StepSize.TabIndex = 2;
			StepSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// Label4
			// 
			Label4.AutoSize = true;
			Label4.Location = new System.Drawing.Point(12, 107);
			Label4.Name = "Label4";
			Label4.Text = "Step time (ms)";
			// 
			// StepTime
			// 
			StepTime.Location = new System.Drawing.Point(120, 105);
			StepTime.Maximum = new decimal(new int[] { 600000, 0, 0, 0 });
			StepTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			StepTime.Name = "StepTime";
			StepTime.Size = new System.Drawing.Size(100, 20);
			StepTime.TabIndex = 3;
			StepTime.Value = new decimal(new int[] { 1000, 0, 0, 0 });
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
			// Ramp
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(240, 200);
			Controls.Add(Label1);
			Controls.Add(StartDuty);
			Controls.Add(Label2);
			Controls.Add(EndDuty);
			Controls.Add(Label3);
			Controls.Add(StepSize);
			Controls.Add(Label4);
			Controls.Add(StepTime);
			Controls.Add(StartButton);
			Controls.Add(StopButton);
			Controls.Add(StatusLabel);
			Name = "Ramp";
			Text = "Ramp";
			((System.ComponentModel.ISupportInitialize)StartDuty).EndInit();
			((System.ComponentModel.ISupportInitialize)EndDuty).EndInit();
			((System.ComponentModel.ISupportInitialize)StepSize).EndInit();
			((System.ComponentModel.ISupportInitialize)StepTime).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.NumericUpDown StartDuty;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.NumericUpDown EndDuty;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.NumericUpDown StepSize;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.NumericUpDown StepTime;
		internal System.Windows.Forms.Button StartButton;
		internal System.Windows.Forms.Button StopButton;
		internal System.Windows.Forms.Label StatusLabel;
		internal System.Windows.Forms.Timer RampTimer;
	}
}
