namespace CalnoNix.Code.Forms
{
  partial class Form_Sensitivities
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Sensitivities));
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.tbSenseCWValue = new System.Windows.Forms.TextBox();
      this.lbSenseCWText = new System.Windows.Forms.Label();
      this.tbSenseCCWValue = new System.Windows.Forms.TextBox();
      this.lbSenseCCWText = new System.Windows.Forms.Label();
      this.lbHeader = new System.Windows.Forms.Label();
      this.pbHeader = new System.Windows.Forms.PictureBox();
      this.tbSerialNumberValue = new System.Windows.Forms.TextBox();
      this.lbSerialNumberText = new System.Windows.Forms.Label();
      this.lbCalibrationDateText = new System.Windows.Forms.Label();
      this.dtpCalibrationDateValue = new System.Windows.Forms.DateTimePicker();
      this.lbLastUserChangeDate = new System.Windows.Forms.Label();
      this.ofdMain = new System.Windows.Forms.OpenFileDialog();
      this.sfdMain = new System.Windows.Forms.SaveFileDialog();
      this.btnImport = new System.Windows.Forms.Button();
      this.btnExport = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).BeginInit();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(349, 253);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 13;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(268, 253);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 12;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // tbSenseCWValue
      // 
      this.tbSenseCWValue.Location = new System.Drawing.Point(209, 66);
      this.tbSenseCWValue.Name = "tbSenseCWValue";
      this.tbSenseCWValue.Size = new System.Drawing.Size(107, 20);
      this.tbSenseCWValue.TabIndex = 2;
      // 
      // lbSenseCWText
      // 
      this.lbSenseCWText.Location = new System.Drawing.Point(7, 69);
      this.lbSenseCWText.Name = "lbSenseCWText";
      this.lbSenseCWText.Size = new System.Drawing.Size(171, 23);
      this.lbSenseCWText.TabIndex = 1;
      this.lbSenseCWText.Text = "Sensitivity clockwise [Hz/Nm]:";
      // 
      // tbSenseCCWValue
      // 
      this.tbSenseCCWValue.Location = new System.Drawing.Point(209, 92);
      this.tbSenseCCWValue.Name = "tbSenseCCWValue";
      this.tbSenseCCWValue.Size = new System.Drawing.Size(107, 20);
      this.tbSenseCCWValue.TabIndex = 4;
      // 
      // lbSenseCCWText
      // 
      this.lbSenseCCWText.Location = new System.Drawing.Point(7, 95);
      this.lbSenseCCWText.Name = "lbSenseCCWText";
      this.lbSenseCCWText.Size = new System.Drawing.Size(196, 23);
      this.lbSenseCCWText.TabIndex = 3;
      this.lbSenseCCWText.Text = "Sensitivity counter clockwise [Hz/Nm]:";
      // 
      // lbHeader
      // 
      this.lbHeader.BackColor = System.Drawing.SystemColors.Control;
      this.lbHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbHeader.ForeColor = System.Drawing.Color.White;
      this.lbHeader.Location = new System.Drawing.Point(0, 0);
      this.lbHeader.Name = "lbHeader";
      this.lbHeader.Size = new System.Drawing.Size(435, 50);
      this.lbHeader.TabIndex = 0;
      this.lbHeader.Text = "SENSITIVITIES";
      this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pbHeader
      // 
      this.pbHeader.Image = ((System.Drawing.Image)(resources.GetObject("pbHeader.Image")));
      this.pbHeader.Location = new System.Drawing.Point(0, 0);
      this.pbHeader.Name = "pbHeader";
      this.pbHeader.Size = new System.Drawing.Size(436, 50);
      this.pbHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbHeader.TabIndex = 9;
      this.pbHeader.TabStop = false;
      // 
      // tbSerialNumberValue
      // 
      this.tbSerialNumberValue.Location = new System.Drawing.Point(132, 146);
      this.tbSerialNumberValue.Name = "tbSerialNumberValue";
      this.tbSerialNumberValue.Size = new System.Drawing.Size(107, 20);
      this.tbSerialNumberValue.TabIndex = 6;
      // 
      // lbSerialNumberText
      // 
      this.lbSerialNumberText.Location = new System.Drawing.Point(7, 149);
      this.lbSerialNumberText.Name = "lbSerialNumberText";
      this.lbSerialNumberText.Size = new System.Drawing.Size(119, 23);
      this.lbSerialNumberText.TabIndex = 5;
      this.lbSerialNumberText.Text = "Serial number:";
      // 
      // lbCalibrationDateText
      // 
      this.lbCalibrationDateText.Location = new System.Drawing.Point(7, 178);
      this.lbCalibrationDateText.Name = "lbCalibrationDateText";
      this.lbCalibrationDateText.Size = new System.Drawing.Size(119, 23);
      this.lbCalibrationDateText.TabIndex = 7;
      this.lbCalibrationDateText.Text = "Calibration date:";
      // 
      // dtpCalibrationDateValue
      // 
      this.dtpCalibrationDateValue.Location = new System.Drawing.Point(132, 172);
      this.dtpCalibrationDateValue.Name = "dtpCalibrationDateValue";
      this.dtpCalibrationDateValue.Size = new System.Drawing.Size(200, 20);
      this.dtpCalibrationDateValue.TabIndex = 8;
      // 
      // lbLastUserChangeDate
      // 
      this.lbLastUserChangeDate.Location = new System.Drawing.Point(7, 207);
      this.lbLastUserChangeDate.Name = "lbLastUserChangeDate";
      this.lbLastUserChangeDate.Size = new System.Drawing.Size(325, 23);
      this.lbLastUserChangeDate.TabIndex = 0;
      this.lbLastUserChangeDate.Text = "<last user change date>";
      // 
      // ofdMain
      // 
      this.ofdMain.Title = "Chose sensitivity file";
      // 
      // btnImport
      // 
      this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
      this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnImport.Location = new System.Drawing.Point(12, 253);
      this.btnImport.Name = "btnImport";
      this.btnImport.Size = new System.Drawing.Size(114, 23);
      this.btnImport.TabIndex = 10;
      this.btnImport.Text = "Import values";
      this.btnImport.UseVisualStyleBackColor = true;
      // 
      // btnExport
      // 
      this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
      this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExport.Location = new System.Drawing.Point(132, 253);
      this.btnExport.Name = "btnExport";
      this.btnExport.Size = new System.Drawing.Size(114, 23);
      this.btnExport.TabIndex = 11;
      this.btnExport.Text = "Export values";
      this.btnExport.UseVisualStyleBackColor = true;
      // 
      // Form_Sensitivities
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(436, 288);
      this.Controls.Add(this.btnExport);
      this.Controls.Add(this.btnImport);
      this.Controls.Add(this.lbLastUserChangeDate);
      this.Controls.Add(this.dtpCalibrationDateValue);
      this.Controls.Add(this.lbCalibrationDateText);
      this.Controls.Add(this.tbSerialNumberValue);
      this.Controls.Add(this.lbSerialNumberText);
      this.Controls.Add(this.lbHeader);
      this.Controls.Add(this.tbSenseCCWValue);
      this.Controls.Add(this.lbSenseCCWText);
      this.Controls.Add(this.tbSenseCWValue);
      this.Controls.Add(this.lbSenseCWText);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.pbHeader);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "Form_Sensitivities";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Sensitivity editor";
      ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.TextBox tbSenseCWValue;
    private System.Windows.Forms.Label lbSenseCWText;
    private System.Windows.Forms.TextBox tbSenseCCWValue;
    private System.Windows.Forms.Label lbSenseCCWText;
    private System.Windows.Forms.Label lbHeader;
    private System.Windows.Forms.PictureBox pbHeader;
    private System.Windows.Forms.TextBox tbSerialNumberValue;
    private System.Windows.Forms.Label lbSerialNumberText;
    private System.Windows.Forms.Label lbCalibrationDateText;
    private System.Windows.Forms.DateTimePicker dtpCalibrationDateValue;
    private System.Windows.Forms.Label lbLastUserChangeDate;
    private System.Windows.Forms.OpenFileDialog ofdMain;
    private System.Windows.Forms.SaveFileDialog sfdMain;
    private System.Windows.Forms.Button btnImport;
    private System.Windows.Forms.Button btnExport;
  }
}
