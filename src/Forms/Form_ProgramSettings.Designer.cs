namespace CalnoNix.Code.Forms
{
	partial class Form_ProgramSettings
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ProgramSettings));
			this.pbHeader = new System.Windows.Forms.PictureBox();
			this.lbHeader = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lbTorqueMaxText = new System.Windows.Forms.Label();
			this.tbTorqueMaxValue_F = new System.Windows.Forms.TextBox();
			this.tbTorqueMinValue_F = new System.Windows.Forms.TextBox();
			this.lbTorqueMinText = new System.Windows.Forms.Label();
			this.lbChartDataTitle = new System.Windows.Forms.Label();
			this.tbSpeedMinValue = new System.Windows.Forms.TextBox();
			this.lbSpeedMinText = new System.Windows.Forms.Label();
			this.tbSpeedMaxValue = new System.Windows.Forms.TextBox();
			this.lbSpeedMaxText = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cbTraceData = new System.Windows.Forms.CheckBox();
			this.cbTracePlainLines = new System.Windows.Forms.CheckBox();
			this.lbGUISettings = new System.Windows.Forms.Label();
			this.cbShowUartLine = new System.Windows.Forms.CheckBox();
			this.btnChangeUserSense = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.rbSenseDatasheet = new System.Windows.Forms.RadioButton();
			this.rbSenseUserDefined = new System.Windows.Forms.RadioButton();
			this.tbTorqueMinValue_Nm = new System.Windows.Forms.TextBox();
			this.lbTorqueMinText_Nm = new System.Windows.Forms.Label();
			this.tbTorqueMaxValue_Nm = new System.Windows.Forms.TextBox();
			this.lbTorqueMaxText_Nm = new System.Windows.Forms.Label();
			this.cbHighlightActiveSensitivity = new System.Windows.Forms.CheckBox();
			this.lbLockedSense = new System.Windows.Forms.Label();
			this.btnTraceConfig = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pbHeader)).BeginInit();
			this.SuspendLayout();
			// 
			// pbHeader
			// 
			this.pbHeader.Image = ((System.Drawing.Image)(resources.GetObject("pbHeader.Image")));
			this.pbHeader.Location = new System.Drawing.Point(0, 0);
			this.pbHeader.Name = "pbHeader";
			this.pbHeader.Size = new System.Drawing.Size(486, 50);
			this.pbHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbHeader.TabIndex = 7;
			this.pbHeader.TabStop = false;
			// 
			// lbHeader
			// 
			this.lbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbHeader.BackColor = System.Drawing.SystemColors.Control;
			this.lbHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbHeader.ForeColor = System.Drawing.Color.White;
			this.lbHeader.Location = new System.Drawing.Point(0, 0);
			this.lbHeader.Name = "lbHeader";
			this.lbHeader.Size = new System.Drawing.Size(486, 50);
			this.lbHeader.TabIndex = 0;
			this.lbHeader.Text = "PROGRAM SETTINGS";
			this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(318, 394);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 25;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(399, 394);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 26;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// lbTorqueMaxText
			// 
			this.lbTorqueMaxText.Location = new System.Drawing.Point(12, 112);
			this.lbTorqueMaxText.Name = "lbTorqueMaxText";
			this.lbTorqueMaxText.Size = new System.Drawing.Size(101, 23);
			this.lbTorqueMaxText.TabIndex = 2;
			this.lbTorqueMaxText.Text = "Torque max [Hz]:";
			// 
			// tbTorqueMaxValue_F
			// 
			this.tbTorqueMaxValue_F.Location = new System.Drawing.Point(119, 112);
			this.tbTorqueMaxValue_F.Name = "tbTorqueMaxValue_F";
			this.tbTorqueMaxValue_F.Size = new System.Drawing.Size(107, 20);
			this.tbTorqueMaxValue_F.TabIndex = 3;
			// 
			// tbTorqueMinValue_F
			// 
			this.tbTorqueMinValue_F.Location = new System.Drawing.Point(119, 138);
			this.tbTorqueMinValue_F.Name = "tbTorqueMinValue_F";
			this.tbTorqueMinValue_F.Size = new System.Drawing.Size(107, 20);
			this.tbTorqueMinValue_F.TabIndex = 5;
			// 
			// lbTorqueMinText
			// 
			this.lbTorqueMinText.Location = new System.Drawing.Point(12, 138);
			this.lbTorqueMinText.Name = "lbTorqueMinText";
			this.lbTorqueMinText.Size = new System.Drawing.Size(101, 23);
			this.lbTorqueMinText.TabIndex = 4;
			this.lbTorqueMinText.Text = "Torque min [Hz]:";
			// 
			// lbChartDataTitle
			// 
			this.lbChartDataTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbChartDataTitle.Location = new System.Drawing.Point(8, 79);
			this.lbChartDataTitle.Name = "lbChartDataTitle";
			this.lbChartDataTitle.Size = new System.Drawing.Size(100, 23);
			this.lbChartDataTitle.TabIndex = 1;
			this.lbChartDataTitle.Text = "Chart settings:";
			// 
			// tbSpeedMinValue
			// 
			this.tbSpeedMinValue.Location = new System.Drawing.Point(119, 276);
			this.tbSpeedMinValue.Name = "tbSpeedMinValue";
			this.tbSpeedMinValue.Size = new System.Drawing.Size(107, 20);
			this.tbSpeedMinValue.TabIndex = 13;
			// 
			// lbSpeedMinText
			// 
			this.lbSpeedMinText.Location = new System.Drawing.Point(12, 276);
			this.lbSpeedMinText.Name = "lbSpeedMinText";
			this.lbSpeedMinText.Size = new System.Drawing.Size(101, 23);
			this.lbSpeedMinText.TabIndex = 12;
			this.lbSpeedMinText.Text = "Speed min [rpm]:";
			// 
			// tbSpeedMaxValue
			// 
			this.tbSpeedMaxValue.Location = new System.Drawing.Point(119, 250);
			this.tbSpeedMaxValue.Name = "tbSpeedMaxValue";
			this.tbSpeedMaxValue.Size = new System.Drawing.Size(107, 20);
			this.tbSpeedMaxValue.TabIndex = 11;
			// 
			// lbSpeedMaxText
			// 
			this.lbSpeedMaxText.Location = new System.Drawing.Point(12, 250);
			this.lbSpeedMaxText.Name = "lbSpeedMaxText";
			this.lbSpeedMaxText.Size = new System.Drawing.Size(101, 23);
			this.lbSpeedMaxText.TabIndex = 10;
			this.lbSpeedMaxText.Text = "Speed max [rpm]:";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(294, 79);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 17;
			this.label1.Text = "Trace settings:";
			// 
			// cbTraceData
			// 
			this.cbTraceData.Location = new System.Drawing.Point(299, 107);
			this.cbTraceData.Name = "cbTraceData";
			this.cbTraceData.Size = new System.Drawing.Size(135, 24);
			this.cbTraceData.TabIndex = 18;
			this.cbTraceData.Text = "Trace data";
			this.cbTraceData.UseVisualStyleBackColor = true;
			// 
			// cbTracePlainLines
			// 
			this.cbTracePlainLines.Location = new System.Drawing.Point(299, 133);
			this.cbTracePlainLines.Name = "cbTracePlainLines";
			this.cbTracePlainLines.Size = new System.Drawing.Size(135, 24);
			this.cbTracePlainLines.TabIndex = 19;
			this.cbTracePlainLines.Text = "Trace plain lines";
			this.cbTracePlainLines.UseVisualStyleBackColor = true;
			// 
			// lbGUISettings
			// 
			this.lbGUISettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbGUISettings.Location = new System.Drawing.Point(8, 311);
			this.lbGUISettings.Name = "lbGUISettings";
			this.lbGUISettings.Size = new System.Drawing.Size(100, 23);
			this.lbGUISettings.TabIndex = 14;
			this.lbGUISettings.Text = "GUI settings:";
			// 
			// cbShowUartLine
			// 
			this.cbShowUartLine.Location = new System.Drawing.Point(12, 337);
			this.cbShowUartLine.Name = "cbShowUartLine";
			this.cbShowUartLine.Size = new System.Drawing.Size(236, 24);
			this.cbShowUartLine.TabIndex = 15;
			this.cbShowUartLine.Text = "Show last received UART line";
			this.cbShowUartLine.UseVisualStyleBackColor = true;
			// 
			// btnChangeUserSense
			// 
			this.btnChangeUserSense.Location = new System.Drawing.Point(294, 297);
			this.btnChangeUserSense.Name = "btnChangeUserSense";
			this.btnChangeUserSense.Size = new System.Drawing.Size(175, 23);
			this.btnChangeUserSense.TabIndex = 24;
			this.btnChangeUserSense.Text = "Change user defined sensitivities";
			this.btnChangeUserSense.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(293, 215);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(129, 23);
			this.label2.TabIndex = 21;
			this.label2.Text = "Sensitivity source:";
			// 
			// rbSenseDatasheet
			// 
			this.rbSenseDatasheet.Location = new System.Drawing.Point(299, 235);
			this.rbSenseDatasheet.Name = "rbSenseDatasheet";
			this.rbSenseDatasheet.Size = new System.Drawing.Size(164, 24);
			this.rbSenseDatasheet.TabIndex = 22;
			this.rbSenseDatasheet.TabStop = true;
			this.rbSenseDatasheet.Text = "Data sheet (recommended)";
			this.rbSenseDatasheet.UseVisualStyleBackColor = true;
			// 
			// rbSenseUserDefined
			// 
			this.rbSenseUserDefined.Location = new System.Drawing.Point(299, 261);
			this.rbSenseUserDefined.Name = "rbSenseUserDefined";
			this.rbSenseUserDefined.Size = new System.Drawing.Size(164, 24);
			this.rbSenseUserDefined.TabIndex = 23;
			this.rbSenseUserDefined.TabStop = true;
			this.rbSenseUserDefined.Text = "User defined";
			this.rbSenseUserDefined.UseVisualStyleBackColor = true;
			// 
			// tbTorqueMinValue_Nm
			// 
			this.tbTorqueMinValue_Nm.Location = new System.Drawing.Point(119, 207);
			this.tbTorqueMinValue_Nm.Name = "tbTorqueMinValue_Nm";
			this.tbTorqueMinValue_Nm.Size = new System.Drawing.Size(107, 20);
			this.tbTorqueMinValue_Nm.TabIndex = 9;
			// 
			// lbTorqueMinText_Nm
			// 
			this.lbTorqueMinText_Nm.Location = new System.Drawing.Point(12, 207);
			this.lbTorqueMinText_Nm.Name = "lbTorqueMinText_Nm";
			this.lbTorqueMinText_Nm.Size = new System.Drawing.Size(101, 23);
			this.lbTorqueMinText_Nm.TabIndex = 8;
			this.lbTorqueMinText_Nm.Text = "Torque min [Nm]:";
			// 
			// tbTorqueMaxValue_Nm
			// 
			this.tbTorqueMaxValue_Nm.Location = new System.Drawing.Point(119, 181);
			this.tbTorqueMaxValue_Nm.Name = "tbTorqueMaxValue_Nm";
			this.tbTorqueMaxValue_Nm.Size = new System.Drawing.Size(107, 20);
			this.tbTorqueMaxValue_Nm.TabIndex = 7;
			// 
			// lbTorqueMaxText_Nm
			// 
			this.lbTorqueMaxText_Nm.Location = new System.Drawing.Point(12, 181);
			this.lbTorqueMaxText_Nm.Name = "lbTorqueMaxText_Nm";
			this.lbTorqueMaxText_Nm.Size = new System.Drawing.Size(101, 23);
			this.lbTorqueMaxText_Nm.TabIndex = 6;
			this.lbTorqueMaxText_Nm.Text = "Torque max [Nm]:";
			// 
			// cbHighlightActiveSensitivity
			// 
			this.cbHighlightActiveSensitivity.Location = new System.Drawing.Point(12, 367);
			this.cbHighlightActiveSensitivity.Name = "cbHighlightActiveSensitivity";
			this.cbHighlightActiveSensitivity.Size = new System.Drawing.Size(236, 24);
			this.cbHighlightActiveSensitivity.TabIndex = 16;
			this.cbHighlightActiveSensitivity.Text = "Highlight active sensitivity with bold font";
			this.cbHighlightActiveSensitivity.UseVisualStyleBackColor = true;
			// 
			// lbLockedSense
			// 
			this.lbLockedSense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(64)))), ((int)(((byte)(17)))));
			this.lbLockedSense.Location = new System.Drawing.Point(294, 297);
			this.lbLockedSense.Name = "lbLockedSense";
			this.lbLockedSense.Size = new System.Drawing.Size(180, 46);
			this.lbLockedSense.TabIndex = 26;
			this.lbLockedSense.Text = "Sensitivity changes can only be done when ALVERO is disconnected.";
			// 
			// btnTraceConfig
			// 
			this.btnTraceConfig.Location = new System.Drawing.Point(294, 163);
			this.btnTraceConfig.Name = "btnTraceConfig";
			this.btnTraceConfig.Size = new System.Drawing.Size(175, 23);
			this.btnTraceConfig.TabIndex = 20;
			this.btnTraceConfig.Text = "Trace configuration";
			this.btnTraceConfig.UseVisualStyleBackColor = true;
			// 
			// Form_ProgramSettings
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(486, 429);
			this.Controls.Add(this.btnTraceConfig);
			this.Controls.Add(this.cbHighlightActiveSensitivity);
			this.Controls.Add(this.tbTorqueMinValue_Nm);
			this.Controls.Add(this.lbTorqueMinText_Nm);
			this.Controls.Add(this.tbTorqueMaxValue_Nm);
			this.Controls.Add(this.lbTorqueMaxText_Nm);
			this.Controls.Add(this.rbSenseUserDefined);
			this.Controls.Add(this.rbSenseDatasheet);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnChangeUserSense);
			this.Controls.Add(this.cbShowUartLine);
			this.Controls.Add(this.lbGUISettings);
			this.Controls.Add(this.cbTracePlainLines);
			this.Controls.Add(this.cbTraceData);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbSpeedMinValue);
			this.Controls.Add(this.lbSpeedMinText);
			this.Controls.Add(this.tbSpeedMaxValue);
			this.Controls.Add(this.lbSpeedMaxText);
			this.Controls.Add(this.lbChartDataTitle);
			this.Controls.Add(this.tbTorqueMinValue_F);
			this.Controls.Add(this.lbTorqueMinText);
			this.Controls.Add(this.tbTorqueMaxValue_F);
			this.Controls.Add(this.lbTorqueMaxText);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lbHeader);
			this.Controls.Add(this.pbHeader);
			this.Controls.Add(this.lbLockedSense);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Form_ProgramSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Program settings";
			((System.ComponentModel.ISupportInitialize)(this.pbHeader)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.PictureBox pbHeader;
		private System.Windows.Forms.Label lbHeader;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lbTorqueMaxText;
		private System.Windows.Forms.TextBox tbTorqueMaxValue_F;
		private System.Windows.Forms.TextBox tbTorqueMinValue_F;
		private System.Windows.Forms.Label lbTorqueMinText;
		private System.Windows.Forms.Label lbChartDataTitle;
		private System.Windows.Forms.TextBox tbSpeedMinValue;
		private System.Windows.Forms.Label lbSpeedMinText;
		private System.Windows.Forms.TextBox tbSpeedMaxValue;
		private System.Windows.Forms.Label lbSpeedMaxText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox cbTraceData;
		private System.Windows.Forms.CheckBox cbTracePlainLines;
		private System.Windows.Forms.Label lbGUISettings;
		private System.Windows.Forms.CheckBox cbShowUartLine;
		private System.Windows.Forms.Button btnChangeUserSense;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton rbSenseDatasheet;
		private System.Windows.Forms.RadioButton rbSenseUserDefined;
		private System.Windows.Forms.TextBox tbTorqueMinValue_Nm;
		private System.Windows.Forms.Label lbTorqueMinText_Nm;
		private System.Windows.Forms.TextBox tbTorqueMaxValue_Nm;
		private System.Windows.Forms.Label lbTorqueMaxText_Nm;
		private System.Windows.Forms.CheckBox cbHighlightActiveSensitivity;
		private System.Windows.Forms.Label lbLockedSense;
		private System.Windows.Forms.Button btnTraceConfig;
	}
}
