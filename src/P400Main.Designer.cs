namespace p400ControlV1._4
{
	public partial class p400Main : System.Windows.Forms.Form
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
			GroupBox1 = new System.Windows.Forms.GroupBox();
			HardwareVersion = new System.Windows.Forms.TextBox();
			Label11 = new System.Windows.Forms.Label();
			SoftwareVersion = new System.Windows.Forms.TextBox();
			SerialNumber = new System.Windows.Forms.TextBox();
			PartNumber = new System.Windows.Forms.TextBox();
			Label3 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			Label1 = new System.Windows.Forms.Label();
			MenuStrip1 = new System.Windows.Forms.MenuStrip();
			ProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			ConnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			ConnectToolStripMenuItem.Click += new System.EventHandler(ConnectToolStripMenuItem_Click);
			ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			ExitToolStripMenuItem.Click += new System.EventHandler(ExitToolStripMenuItem_Click);
			CycleStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			CycleStripMenuItem1.Click += new System.EventHandler(CycleStripMenuItem1_Click);
			RampStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			RampStripMenuItem1.Click += new System.EventHandler(RampStripMenuItem1_Click);
			HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			ViewHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			ViewHelpToolStripMenuItem.Click += new System.EventHandler(ViewHelpToolStripMenuItem_Click);
			AboutGALLENEXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			AboutGALLENEXToolStripMenuItem.Click += new System.EventHandler(AboutGALLENEXToolStripMenuItem_Click);
			MessageCenter = new System.Windows.Forms.TextBox();
			GroupBox2 = new System.Windows.Forms.GroupBox();
			OutputSelect = new System.Windows.Forms.ComboBox();
			OutputSelect.SelectionChangeCommitted += new System.EventHandler(OutputSelect_SelectionChangeCommitted);
			Label6 = new System.Windows.Forms.Label();
			CommandSource = new System.Windows.Forms.ComboBox();
			CommandSource.SelectionChangeCommitted += new System.EventHandler(CommandSource_SelectionChangeCommitted);
			Label9 = new System.Windows.Forms.Label();
			SetDutyButton = new System.Windows.Forms.Button();
			SetDutyButton.Click += new System.EventHandler(SetDutyButton_Click);
			Label5 = new System.Windows.Forms.Label();
			Duty = new System.Windows.Forms.NumericUpDown();
			Label7 = new System.Windows.Forms.Label();
			DutyResolution = new System.Windows.Forms.ComboBox();
			DutyResolution.SelectionChangeCommitted += new System.EventHandler(DutyResolution_SelectionChangeCommitted);
			Label12 = new System.Windows.Forms.Label();
			RadioButton1 = new System.Windows.Forms.RadioButton();
			RadioButton1.Click += new System.EventHandler(RadioButton1_Click);
			SetFrequencyButton = new System.Windows.Forms.Button();
			SetFrequencyButton.Click += new System.EventHandler(SetFrequencyButton_Click);
			Label4 = new System.Windows.Forms.Label();
			Frequency = new System.Windows.Forms.NumericUpDown();
			GroupBox3 = new System.Windows.Forms.GroupBox();
			ExternalEnableInput = new System.Windows.Forms.ComboBox();
			ExternalEnableInput.SelectionChangeCommitted += new System.EventHandler(ExternalEnableInput_SelectionChangeCommitted);
			Label8 = new System.Windows.Forms.Label();
			ReadConfigurationButton = new System.Windows.Forms.Button();
			ReadConfigurationButton.Click += new System.EventHandler(ReadConfigurationButton_Click);
			SaveConfigurationButton = new System.Windows.Forms.Button();
			SaveConfigurationButton.Click += new System.EventHandler(SaveConfigurationButton_Click);
			Label10 = new System.Windows.Forms.Label();
			GroupBox4 = new System.Windows.Forms.GroupBox();
			Label14 = new System.Windows.Forms.Label();
			RangeSet = new System.Windows.Forms.ComboBox();
			RangeSet.SelectionChangeCommitted += new System.EventHandler(RangeSet_SelectionChangeCommitted);
			CommandStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			CommandStripMenuItem1.Click += new System.EventHandler(CommandStripMenuItem1_Click);
			GroupBox1.SuspendLayout();
			MenuStrip1.SuspendLayout();
			GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Duty).BeginInit();
			((System.ComponentModel.ISupportInitialize)Frequency).BeginInit();
			GroupBox3.SuspendLayout();
			GroupBox4.SuspendLayout();
			SuspendLayout();
			GroupBox1.Controls.Add(HardwareVersion);
			GroupBox1.Controls.Add(Label11);
			GroupBox1.Controls.Add(SoftwareVersion);
			GroupBox1.Controls.Add(SerialNumber);
			GroupBox1.Controls.Add(PartNumber);
			GroupBox1.Controls.Add(Label3);
			GroupBox1.Controls.Add(Label2);
			GroupBox1.Controls.Add(Label1);
			GroupBox1.Location = new System.Drawing.Point(16, 52);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Size = new System.Drawing.Size(212, 157);
			GroupBox1.TabIndex = 0;
			GroupBox1.TabStop = false;
			GroupBox1.Text = "Device Information";
			// 
			// HardwareVersion
			// 
			HardwareVersion.Location = new System.Drawing.Point(98, 88);
			HardwareVersion.Name = "HardwareVersion";
			HardwareVersion.ReadOnly = true;
			HardwareVersion.Size = new System.Drawing.Size(100, 20);
			HardwareVersion.TabIndex = 10;
			// 
			// Label11
			// 
			Label11.AutoSize = true;
			Label11.Location = new System.Drawing.Point(6, 91);
			Label11.Name = "Label11";
			Label11.Size = new System.Drawing.Size(91, 13);
			Label11.TabIndex = 9;
			Label11.Text = "Hardware Version";
			// 
			// SoftwareVersion
			// 
			SoftwareVersion.Location = new System.Drawing.Point(98, 117);
			SoftwareVersion.Name = "SoftwareVersion";
			SoftwareVersion.ReadOnly = true;
			SoftwareVersion.Size = new System.Drawing.Size(100, 20);
			SoftwareVersion.TabIndex = 2;
			// 
			// SerialNumber
			// 
			SerialNumber.Location = new System.Drawing.Point(98, 57);
			SerialNumber.Name = "SerialNumber";
			SerialNumber.ReadOnly = true;
			SerialNumber.Size = new System.Drawing.Size(100, 20);
			SerialNumber.TabIndex = 2;
			// 
			// PartNumber
			// 
			PartNumber.Location = new System.Drawing.Point(98, 28);
			PartNumber.Name = "PartNumber";
			PartNumber.ReadOnly = true;
			PartNumber.Size = new System.Drawing.Size(100, 20);
			PartNumber.TabIndex = 1;
			// 
			// Label3
			// 
			Label3.AutoSize = true;
			Label3.Location = new System.Drawing.Point(6, 120);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(87, 13);
			Label3.TabIndex = 1;
			Label3.Text = "Software Version";
			// 
			// Label2
			// 
			Label2.AutoSize = true;
			Label2.Location = new System.Drawing.Point(6, 60);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(73, 13);
			Label2.TabIndex = 1;
			Label2.Text = "Serial Number";
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.Location = new System.Drawing.Point(6, 31);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(66, 13);
			Label1.TabIndex = 1;
			Label1.Text = "Part Number";
			// 
			// MenuStrip1
			// 
			MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ProgramToolStripMenuItem, CycleStripMenuItem1, RampStripMenuItem1, CommandStripMenuItem1, HelpToolStripMenuItem });
			MenuStrip1.Location = new System.Drawing.Point(0, 0);
			MenuStrip1.Name = "MenuStrip1";
			MenuStrip1.Size = new System.Drawing.Size(729, 24);
			MenuStrip1.TabIndex = 2;
			MenuStrip1.Text = "MenuStrip1";
			// 
			// ProgramToolStripMenuItem
			// 
			ProgramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ConnectToolStripMenuItem, ExitToolStripMenuItem });
			ProgramToolStripMenuItem.Name = "ProgramToolStripMenuItem";
			ProgramToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			ProgramToolStripMenuItem.Text = "Program";
			// 
			// ConnectToolStripMenuItem
			// 
			ConnectToolStripMenuItem.Name = "ConnectToolStripMenuItem";
			ConnectToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			ConnectToolStripMenuItem.Text = "Connect";
			// 
			// ExitToolStripMenuItem
			// 
			ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			ExitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			ExitToolStripMenuItem.Text = "Exit";
			// 
			// CycleStripMenuItem1
			// 
			CycleStripMenuItem1.Name = "CycleStripMenuItem1";
			CycleStripMenuItem1.Size = new System.Drawing.Size(48, 20);
			CycleStripMenuItem1.Text = "Cycle";
			// 
			// RampStripMenuItem1
			// 
			RampStripMenuItem1.Name = "RampStripMenuItem1";
			RampStripMenuItem1.Size = new System.Drawing.Size(50, 20);
			RampStripMenuItem1.Text = "Ramp";
			// 
			// HelpToolStripMenuItem
			// 
			HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ViewHelpToolStripMenuItem, AboutGALLENEXToolStripMenuItem });
			HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			HelpToolStripMenuItem.Text = "Help";
			// 
			// ViewHelpToolStripMenuItem
			// 
			ViewHelpToolStripMenuItem.Name = "ViewHelpToolStripMenuItem";
			ViewHelpToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			ViewHelpToolStripMenuItem.Text = "View Help";
			// 
			// AboutGALLENEXToolStripMenuItem
			// 
			AboutGALLENEXToolStripMenuItem.Name = "AboutGALLENEXToolStripMenuItem";
			AboutGALLENEXToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			AboutGALLENEXToolStripMenuItem.Text = "About GALLENEX";
			// 
			// MessageCenter
			// 
			MessageCenter.Location = new System.Drawing.Point(16, 253);
			MessageCenter.Name = "MessageCenter";
			MessageCenter.ReadOnly = true;
			MessageCenter.Size = new System.Drawing.Size(212, 20);
			MessageCenter.TabIndex = 3;
			// 
			// GroupBox2
			// 
			GroupBox2.Controls.Add(OutputSelect);
			GroupBox2.Controls.Add(Label6);
			GroupBox2.Controls.Add(CommandSource);
			GroupBox2.Controls.Add(Label9);
			GroupBox2.Controls.Add(SetDutyButton);
			GroupBox2.Controls.Add(Label5);
			GroupBox2.Controls.Add(Duty);
			GroupBox2.Controls.Add(Label7);
			GroupBox2.Controls.Add(DutyResolution);
			GroupBox2.Location = new System.Drawing.Point(502, 52);
			GroupBox2.Name = "GroupBox2";
			GroupBox2.Size = new System.Drawing.Size(200, 211);
			GroupBox2.TabIndex = 4;
			GroupBox2.TabStop = false;
			GroupBox2.Text = "Duty Controls";
			// 
			// OutputSelect
			// 
			OutputSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			OutputSelect.FormattingEnabled = true;
			OutputSelect.Items.AddRange(new object[] { "Normal", "Reverse Acting" });
			OutputSelect.Location = new System.Drawing.Point(18, 132);
			OutputSelect.MaxDropDownItems = 2;
			OutputSelect.Name = "OutputSelect";
			OutputSelect.Size = new System.Drawing.Size(100, 21);
			OutputSelect.TabIndex = 7;
			OutputSelect.TabStop = false;
			// 
			// Label6
			// 
			Label6.AutoSize = true;
			Label6.Location = new System.Drawing.Point(13, 161);
			Label6.Name = "Label6";
			Label6.Size = new System.Drawing.Size(91, 13);
			Label6.TabIndex = 3;
			Label6.Text = "Command Source";
			// 
			// CommandSource
			// 
			CommandSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			CommandSource.FormattingEnabled = true;
			CommandSource.Items.AddRange(new object[] { "USB", "Analog Input" });
			CommandSource.Location = new System.Drawing.Point(18, 177);
			CommandSource.MaxDropDownItems = 2;
			CommandSource.Name = "CommandSource";
			CommandSource.Size = new System.Drawing.Size(100, 21);
			CommandSource.TabIndex = 0;
			CommandSource.TabStop = false;
			// 
			// Label9
			// 
			Label9.AutoSize = true;
			Label9.Location = new System.Drawing.Point(13, 116);
			Label9.Name = "Label9";
			Label9.Size = new System.Drawing.Size(72, 13);
			Label9.TabIndex = 6;
			Label9.Text = "Output Action";
			// 
			// SetDutyButton
			// 
			SetDutyButton.Location = new System.Drawing.Point(134, 36);
			SetDutyButton.Name = "SetDutyButton";
			SetDutyButton.Size = new System.Drawing.Size(43, 23);
			SetDutyButton.TabIndex = 5;
			SetDutyButton.Text = "Set";
			SetDutyButton.UseVisualStyleBackColor = true;
			// 
			// Label5
			// 
			Label5.AutoSize = true;
			Label5.Location = new System.Drawing.Point(15, 23);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(46, 13);
			Label5.TabIndex = 3;
			Label5.Text = "Duty (%)";
			// 
			// Duty
			// 
			Duty.DecimalPlaces = 1;
			Duty.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			Duty.Location = new System.Drawing.Point(18, 39);
			Duty.Name = "Duty";
			Duty.Size = new System.Drawing.Size(100, 20);
			Duty.TabIndex = 1;
			// 
			// Label7
			// 
			Label7.AutoSize = true;
			Label7.Location = new System.Drawing.Point(15, 75);
			Label7.Name = "Label7";
			Label7.Size = new System.Drawing.Size(99, 13);
			Label7.TabIndex = 4;
			Label7.Text = "Duty Resolution (%)";
			// 
			// DutyResolution
			// 
			DutyResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			DutyResolution.FormattingEnabled = true;
			DutyResolution.Items.AddRange(new object[] { "1%", "0.5%", "0.2%" });
			DutyResolution.Location = new System.Drawing.Point(18, 91);
			DutyResolution.MaxDropDownItems = 3;
			DutyResolution.Name = "DutyResolution";
			DutyResolution.Size = new System.Drawing.Size(100, 21);
			DutyResolution.TabIndex = 1;
			DutyResolution.TabStop = false;
			// 
			// Label12
			// 
			Label12.AutoSize = true;
			Label12.Location = new System.Drawing.Point(154, 74);
			Label12.Name = "Label12";
			Label12.Size = new System.Drawing.Size(31, 13);
			Label12.TabIndex = 7;
			Label12.Text = "mHz ";
			// 
			// RadioButton1
			// 
			RadioButton1.AutoSize = true;
			RadioButton1.Location = new System.Drawing.Point(134, 74);
			RadioButton1.Name = "RadioButton1";
			RadioButton1.Size = new System.Drawing.Size(14, 13);
			RadioButton1.TabIndex = 6;
			RadioButton1.TabStop = true;
			RadioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			RadioButton1.UseMnemonic = false;
			RadioButton1.UseVisualStyleBackColor = true;
			// 
			// SetFrequencyButton
			// 
			SetFrequencyButton.Location = new System.Drawing.Point(133, 36);
			SetFrequencyButton.Name = "SetFrequencyButton";
			SetFrequencyButton.Size = new System.Drawing.Size(43, 23);
			SetFrequencyButton.TabIndex = 4;
			SetFrequencyButton.Text = "Set";
			SetFrequencyButton.UseVisualStyleBackColor = true;
			// 
			// Label4
			// 
			Label4.AutoSize = true;
			Label4.Location = new System.Drawing.Point(14, 23);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(79, 13);
			Label4.TabIndex = 2;
			Label4.Text = "Frequency (Hz)";
			// 
			// Frequency
			// 
			Frequency.Location = new System.Drawing.Point(17, 39);
			Frequency.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
			Frequency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Frequency.Name = "Frequency";
			Frequency.Size = new System.Drawing.Size(100, 20);
			Frequency.TabIndex = 0;
			Frequency.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// GroupBox3
			// 
			GroupBox3.Controls.Add(ExternalEnableInput);
			GroupBox3.Controls.Add(Label8);
			GroupBox3.Location = new System.Drawing.Point(266, 229);
			GroupBox3.Name = "GroupBox3";
			GroupBox3.Size = new System.Drawing.Size(200, 119);
			GroupBox3.TabIndex = 5;
			GroupBox3.TabStop = false;
			GroupBox3.Text = "ENL/IN2 Setting";
			// 
			// ExternalEnableInput
			// 
			ExternalEnableInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ExternalEnableInput.FormattingEnabled = true;
			ExternalEnableInput.Items.AddRange(new object[] { "Inactive", "Active" });
			ExternalEnableInput.Location = new System.Drawing.Point(32, 55);
			ExternalEnableInput.MaxDropDownItems = 2;
			ExternalEnableInput.Name = "ExternalEnableInput";
			ExternalEnableInput.Size = new System.Drawing.Size(116, 21);
			ExternalEnableInput.TabIndex = 2;
			ExternalEnableInput.TabStop = false;
			// 
			// Label8
			// 
			Label8.AutoSize = true;
			Label8.Location = new System.Drawing.Point(29, 36);
			Label8.Name = "Label8";
			Label8.Size = new System.Drawing.Size(108, 13);
			Label8.TabIndex = 5;
			Label8.Text = "External Enable Input";
			// 
			// ReadConfigurationButton
			// 
			ReadConfigurationButton.Location = new System.Drawing.Point(520, 292);
			ReadConfigurationButton.Name = "ReadConfigurationButton";
			ReadConfigurationButton.Size = new System.Drawing.Size(100, 34);
			ReadConfigurationButton.TabIndex = 6;
			ReadConfigurationButton.Text = "Read Configuration";
			ReadConfigurationButton.UseVisualStyleBackColor = true;
			// 
			// SaveConfigurationButton
			// 
			SaveConfigurationButton.Cursor = System.Windows.Forms.Cursors.Default;
			SaveConfigurationButton.Location = new System.Drawing.Point(520, 348);
			SaveConfigurationButton.Name = "SaveConfigurationButton";
			SaveConfigurationButton.Size = new System.Drawing.Size(100, 34);
			SaveConfigurationButton.TabIndex = 7;
			SaveConfigurationButton.Text = "Save Configuration";
			SaveConfigurationButton.UseVisualStyleBackColor = true;
			// 
			// Label10
			// 
			Label10.AutoSize = true;
			Label10.Location = new System.Drawing.Point(22, 237);
			Label10.Name = "Label10";
			Label10.Size = new System.Drawing.Size(55, 13);
			Label10.TabIndex = 8;
			Label10.Text = "Messages";
			// 
			// GroupBox4
			// 
			GroupBox4.Controls.Add(Label14);
			GroupBox4.Controls.Add(RangeSet);
			GroupBox4.Controls.Add(Frequency);
			GroupBox4.Controls.Add(Label12);
			GroupBox4.Controls.Add(Label4);
			GroupBox4.Controls.Add(SetFrequencyButton);
			GroupBox4.Controls.Add(RadioButton1);
			GroupBox4.Location = new System.Drawing.Point(266, 52);
			GroupBox4.Name = "GroupBox4";
			GroupBox4.Size = new System.Drawing.Size(200, 153);
			GroupBox4.TabIndex = 9;
			GroupBox4.TabStop = false;
			GroupBox4.Text = "Frequency Controls";
			// 
			// Label14
			// 
			Label14.AutoSize = true;
			Label14.Location = new System.Drawing.Point(13, 94);
			Label14.Name = "Label14";
			Label14.Size = new System.Drawing.Size(91, 13);
			Label14.TabIndex = 11;
			Label14.Text = "Command Source";
			// 
			// RangeSet
			// 
			RangeSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			RangeSet.ForeColor = System.Drawing.SystemColors.WindowText;
			RangeSet.FormattingEnabled = true;
			RangeSet.Items.AddRange(new object[] { "USB", "Analog  100Hz Range", "Analog  500Hz Range", "Analog 1000Hz Range", "Analog 5000Hz Range" });
			RangeSet.Location = new System.Drawing.Point(16, 110);
			RangeSet.Name = "RangeSet";
			RangeSet.RightToLeft = System.Windows.Forms.RightToLeft.No;
			RangeSet.Size = new System.Drawing.Size(160, 21);
			RangeSet.TabIndex = 10;
			// 
			// CommandStripMenuItem1
			// 
			CommandStripMenuItem1.Name = "CommandStripMenuItem1";
			CommandStripMenuItem1.Size = new System.Drawing.Size(125, 20);
			CommandStripMenuItem1.Text = "Command Interface";
			// 
			// FrmMain
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(729, 439);
			Controls.Add(GroupBox4);
			Controls.Add(Label10);
			Controls.Add(SaveConfigurationButton);
			Controls.Add(ReadConfigurationButton);
			Controls.Add(GroupBox3);
			Controls.Add(GroupBox2);
			Controls.Add(MessageCenter);
			Controls.Add(GroupBox1);
			Controls.Add(MenuStrip1);
			MainMenuStrip = MenuStrip1;
			Name = "FrmMain";
			Text = "PWMC 400 Series Control Application";
			GroupBox1.ResumeLayout(false);
			GroupBox1.PerformLayout();
			MenuStrip1.ResumeLayout(false);
			MenuStrip1.PerformLayout();
			GroupBox2.ResumeLayout(false);
			GroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Duty).EndInit();
			((System.ComponentModel.ISupportInitialize)Frequency).EndInit();
			GroupBox3.ResumeLayout(false);
			GroupBox3.PerformLayout();
			GroupBox4.ResumeLayout(false);
			GroupBox4.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.TextBox SoftwareVersion;
		internal System.Windows.Forms.TextBox SerialNumber;
		internal System.Windows.Forms.TextBox PartNumber;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.MenuStrip MenuStrip1;
		internal System.Windows.Forms.ToolStripMenuItem ProgramToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ConnectToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
		internal System.Windows.Forms.TextBox MessageCenter;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.Button SetDutyButton;
		internal System.Windows.Forms.Button SetFrequencyButton;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.NumericUpDown Duty;
		internal System.Windows.Forms.NumericUpDown Frequency;
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.ComboBox OutputSelect;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.ComboBox ExternalEnableInput;
		internal System.Windows.Forms.ComboBox DutyResolution;
		internal System.Windows.Forms.ComboBox CommandSource;
		internal System.Windows.Forms.Button ReadConfigurationButton;
		internal System.Windows.Forms.Button SaveConfigurationButton;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem ViewHelpToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem AboutGALLENEXToolStripMenuItem;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.TextBox HardwareVersion;
		internal System.Windows.Forms.RadioButton RadioButton1;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.GroupBox GroupBox4;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.ComboBox RangeSet;
		internal System.Windows.Forms.ToolStripMenuItem CycleStripMenuItem1;
		internal System.Windows.Forms.ToolStripMenuItem RampStripMenuItem1;
		internal System.Windows.Forms.ToolStripMenuItem CommandStripMenuItem1;
	}
}
