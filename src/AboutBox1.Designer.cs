namespace p400ControlV1._4
{
	public partial class AboutBox1 : System.Windows.Forms.Form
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
			LabelProductName = new System.Windows.Forms.Label();
			LabelVersion = new System.Windows.Forms.Label();
			LabelCompanyName = new System.Windows.Forms.Label();
			OKButton = new System.Windows.Forms.Button();
			OKButton.Click += new System.EventHandler(OKButton_Click);
			SuspendLayout();
			// 
			// LabelProductName
			// 
			LabelProductName.AutoSize = true;
			LabelProductName.Location = new System.Drawing.Point(12, 15);
			LabelProductName.Name = "LabelProductName";
			// 
			// LabelVersion
			// 
			LabelVersion.AutoSize = true;
			LabelVersion.Location = new System.Drawing.Point(12, 40);
			LabelVersion.Name = "LabelVersion";
			// 
			// LabelCompanyName
			// 
			LabelCompanyName.AutoSize = true;
			LabelCompanyName.Location = new System.Drawing.Point(12, 65);
			LabelCompanyName.Name = "LabelCompanyName";
			// 
			// OKButton
			// 
			OKButton.Location = new System.Drawing.Point(217, 95);
			OKButton.Name = "OKButton";
			OKButton.Size = new System.Drawing.Size(75, 23);
			OKButton.TabIndex = 0;
			OKButton.Text = "OK";
			OKButton.UseVisualStyleBackColor = true;
			// 
			// AboutBox1
			// 
			AcceptButton = OKButton;
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(304, 130);
			Controls.Add(LabelProductName);
			Controls.Add(LabelVersion);
			Controls.Add(LabelCompanyName);
			Controls.Add(OKButton);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AboutBox1";
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		internal System.Windows.Forms.Label LabelProductName;
		internal System.Windows.Forms.Label LabelVersion;
		internal System.Windows.Forms.Label LabelCompanyName;
		internal System.Windows.Forms.Button OKButton;
	}
}
