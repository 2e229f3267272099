using CalnoNix.Code.Basic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalnoNix.Code.Forms
{
    /// <summary>
    /// Edits the data separator, the header, the state line and the separate line traces of a
    /// trace configuration. traceData and tracePlainLine stay on the program settings form.
    /// </summary>
    public class Form_TraceConfig : Form
    {
        #region Member

        private System.ComponentModel.IContainer components;
        private PictureBox pbHeader;
        private Label lbHeader;
        private Button btnOK;
        private Button btnCancel;
        private Label lbSeparatorText;
        private ComboBox cbxSeparator;
        private CheckBox cbWriteHeader;
        private CheckBox cbAddStateLine;
        private CheckBox cbSeparateTraces;

        #endregion

        #region Constructors

        public Form_TraceConfig()
        {
            InitializeComponent();

            lbHeader.Parent = pbHeader;
            lbHeader.BackColor = System.Drawing.Color.Transparent;

            for (int i = 0; i < TraceConfig.separatorCount(); i++)
            {
                cbxSeparator.Items.Add(TraceConfig.intToSeparatorName(i));
            }
        }

        #endregion

        /// <summary>
        /// Writes into cfg only when OK closed the dialog, and returns whether it did.
        /// </summary>
        public static bool showEditor(TraceConfig cfg)
        {
            using (Form_TraceConfig dlg = new Form_TraceConfig())
            {
                dlg.cbxSeparator.SelectedIndex = TraceConfig.separatorToInt(cfg.data_separator);
                dlg.cbWriteHeader.Checked = cfg.data_writeHeader;
                dlg.cbAddStateLine.Checked = cfg.data_addStateLine;
                dlg.cbSeparateTraces.Checked = cfg.line_separateTraces;

                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;

                cfg.data_separator = TraceConfig.intToSeparator(dlg.cbxSeparator.SelectedIndex);
                cfg.data_writeHeader = dlg.cbWriteHeader.Checked;
                cfg.data_addStateLine = dlg.cbAddStateLine.Checked;
                cfg.line_separateTraces = dlg.cbSeparateTraces.Checked;
            }
            return true;
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_TraceConfig));
            this.pbHeader = new PictureBox();
            this.lbHeader = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lbSeparatorText = new Label();
            this.cbxSeparator = new ComboBox();
            this.cbWriteHeader = new CheckBox();
            this.cbAddStateLine = new CheckBox();
            this.cbSeparateTraces = new CheckBox();
            ((ISupportInitialize)(this.pbHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // pbHeader
            // 
            this.pbHeader.Image = ((Image)(resources.GetObject("pbHeader.Image")));
            this.pbHeader.Location = new Point(0, 0);
            this.pbHeader.Name = "pbHeader";
            this.pbHeader.Size = new Size(416, 50);
            this.pbHeader.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbHeader.TabIndex = 8;
            this.pbHeader.TabStop = false;
            // 
            // lbHeader
            // 
            this.lbHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbHeader.BackColor = SystemColors.Control;
            this.lbHeader.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbHeader.ForeColor = Color.White;
            this.lbHeader.Location = new Point(0, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new Size(355, 50);
            this.lbHeader.TabIndex = 0;
            this.lbHeader.Text = "TRACE CONFIGURATION";
            this.lbHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbSeparatorText
            // 
            this.lbSeparatorText.Location = new Point(12, 67);
            this.lbSeparatorText.Name = "lbSeparatorText";
            this.lbSeparatorText.Size = new Size(100, 23);
            this.lbSeparatorText.TabIndex = 1;
            this.lbSeparatorText.Text = "Data separator:";
            // 
            // cbxSeparator
            // 
            this.cbxSeparator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSeparator.Location = new Point(118, 64);
            this.cbxSeparator.Name = "cbxSeparator";
            this.cbxSeparator.Size = new Size(158, 21);
            this.cbxSeparator.TabIndex = 2;
            // 
            // cbWriteHeader
            // 
            this.cbWriteHeader.Location = new Point(12, 97);
            this.cbWriteHeader.Name = "cbWriteHeader";
            this.cbWriteHeader.Size = new Size(300, 23);
            this.cbWriteHeader.TabIndex = 3;
            this.cbWriteHeader.Text = "Write header line";
            // 
            // cbAddStateLine
            // 
            this.cbAddStateLine.Location = new Point(12, 123);
            this.cbAddStateLine.Name = "cbAddStateLine";
            this.cbAddStateLine.Size = new Size(300, 23);
            this.cbAddStateLine.TabIndex = 4;
            this.cbAddStateLine.Text = "Add state line";
            // 
            // cbSeparateTraces
            // 
            this.cbSeparateTraces.Location = new Point(12, 149);
            this.cbSeparateTraces.Name = "cbSeparateTraces";
            this.cbSeparateTraces.Size = new Size(300, 23);
            this.cbSeparateTraces.TabIndex = 5;
            this.cbSeparateTraces.Text = "Separate line traces";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new Point(187, 188);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new Point(268, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Form_TraceConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(355, 223);
            this.Controls.Add(this.cbSeparateTraces);
            this.Controls.Add(this.cbAddStateLine);
            this.Controls.Add(this.cbWriteHeader);
            this.Controls.Add(this.cbxSeparator);
            this.Controls.Add(this.lbSeparatorText);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.pbHeader);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form_TraceConfig";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Trace configuration";
            ((ISupportInitialize)(this.pbHeader)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
