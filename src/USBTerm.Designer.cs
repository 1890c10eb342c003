namespace p400ControlV1._4
{
	public partial class USBTerm : System.Windows.Forms.Form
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
			Label1 = new System.Windows.Forms.Label();
			CommandText = new System.Windows.Forms.TextBox();
			SendButton = new System.Windows.Forms.Button();
			SendButton.Click += new System.EventHandler(SendButton_Click);
			ReplyText = new System.Windows.Forms.TextBox();
			SuspendLayout();
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.Location = new System.Drawing.Point(12, 15);
			Label1.Name = "Label1";
			Label1.Text = "Command";
			// 
			// CommandText
			// 
			CommandText.Location = new System.Drawing.Point(80, 12);
			CommandText.Name = "CommandText";
			CommandText.Size = new System.Drawing.Size(200, 20);
			CommandText.TabIndex = 0;
			// 
			// SendButton
			// 
			SendButton.Location = new System.Drawing.Point(292, 10);
			SendButton.Name = "SendButton";
			SendButton.Size = new System.Drawing.Size(60, 23);
			SendButton.TabIndex = 1;
			SendButton.Text = "Send";
			SendButton.UseVisualStyleBackColor = true;
			// 
			// ReplyText
			// 
			ReplyText.Location = new System.Drawing.Point(12, 44);
			ReplyText.Multiline = true;
			ReplyText.Name = "ReplyText";
			ReplyText.ReadOnly = true;
			ReplyText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			ReplyText.Size = new System.Drawing.Size(440, 240);
			ReplyText.TabIndex = 2;
			// 
			// USBTerm
			// 
			AcceptButton = SendButton;
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(464, 296);
			Controls.Add(ReplyText);
			Controls.Add(SendButton);
			Controls.Add(CommandText);
			Controls.Add(Label1);
			Name = "USBTerm";
			Text = "Command Interface";
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox CommandText;
		internal System.Windows.Forms.Button SendButton;
		internal System.Windows.Forms.TextBox ReplyText;
	}
}
