/*
 * Shows a modal dialog that edits two device settings, a sampling rate and a DAC output range,
 * each held in a drop-down list. showALVERO_Settings creates the form, init turns the incoming
 * enum values into list positions, and after OK apply turns the positions back into enum values
 * written to the caller's ref arguments. The index constants tie each enum value to one entry of
 * the item lists built in InitializeComponent, so both must keep the same order. Every change of a
 * selection reruns checkInputs, which enables OK only when both lists pass Utils.checkCombobox.
 */
using CalnoNix.Code.Basic;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace CalnoNix.Code.Forms
{
    public class Form_ALVERO_Settings : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnCancel;
        private Button btnOK;
        private ComboBox cbxSamplingRate;
        private Label lbSamplingRateText;
        private ComboBox cbxDACRange;
        private Label lbDACRangeText;
        private PictureBox pbHeader;
        private Label lbHeader;

        #region Constructors

        public Form_ALVERO_Settings()
        {
            InitializeComponent();

            // Setting SelectedIndex in init also raises this event, so the OK button's state is
            // computed as soon as init fills the lists, without an explicit call.
            cbxSamplingRate.SelectedIndexChanged += new EventHandler(handleValidationAction);
            cbxDACRange.SelectedIndexChanged += new EventHandler(handleValidationAction);

            // A transparent label paints its parent's background, so putting it onto the header
            // picture lets the image show behind the white header text.
            lbHeader.Parent = pbHeader;
            lbHeader.BackColor = System.Drawing.Color.Transparent;
        }

        #endregion

        #region ComboBox-Handling

        /// <summary>
        /// Positions in cbxSamplingRate's item list; for example index 3 is the entry "20 Hz (50.0
        /// ms)", so these values must follow the AddRange order.
        /// </summary>
        private const int idx_sr_2 = 0;
        private const int idx_sr_5 = 1;
        private const int idx_sr_10 = 2;
        private const int idx_sr_20 = 3;
        private const int idx_sr_50 = 4;
        private const int idx_sr_100 = 5;
        private const int idx_sr_200 = 6;
        private const int idx_sr_500 = 7;
        private const int idx_sr_1000 = 8;
        private const int idx_sr_2000 = 9;

        /// <summary>
        /// Positions in cbxDACRange's item list, in the same order as its AddRange call: each
        /// voltage appears as a ± entry followed by its 0...V entry.
        /// </summary>
        private const int idx_dac_10 = 0;
        private const int idx_dac_0_10 = 1;
        private const int idx_dac_5 = 2;
        private const int idx_dac_0_5 = 3;
        private const int idx_dac_3 = 4;
        private const int idx_dac_0_3 = 5;


        /// <summary>
        /// Both checks always run, and the result goes straight into btnOK.Enabled, so the user
        /// cannot click OK while either list is rejected.
        /// </summary>
        private void checkInputs()
        {

            bool bAllValid = true;

            if (!Utils.checkCombobox(cbxSamplingRate)) bAllValid = false;
            if (!Utils.checkCombobox(cbxDACRange)) bAllValid = false;

            btnOK.Enabled = bAllValid;
        }

        private void handleValidationAction(object sender, EventArgs a)
        {
            checkInputs();
        }

        /// <summary>
        /// Every enum value must map to an index; an unmapped value throws, and showALVERO_Settings
        /// lets that escape before the dialog opens.
        /// </summary>
        public void init(SamplingRates samplingRate, DAC_Ranges dac_range)
        {
            switch (samplingRate)
            {
                case SamplingRates.sr2: cbxSamplingRate.SelectedIndex = idx_sr_2; break;
                case SamplingRates.sr5: cbxSamplingRate.SelectedIndex = idx_sr_5; break;
                case SamplingRates.sr10: cbxSamplingRate.SelectedIndex = idx_sr_10; break;
                case SamplingRates.sr20: cbxSamplingRate.SelectedIndex = idx_sr_20; break;
                case SamplingRates.sr50: cbxSamplingRate.SelectedIndex = idx_sr_50; break;
                case SamplingRates.sr100: cbxSamplingRate.SelectedIndex = idx_sr_100; break;
                case SamplingRates.sr200: cbxSamplingRate.SelectedIndex = idx_sr_200; break;
                case SamplingRates.sr500: cbxSamplingRate.SelectedIndex = idx_sr_500; break;
                case SamplingRates.sr1000: cbxSamplingRate.SelectedIndex = idx_sr_1000; break;
                case SamplingRates.sr2000: cbxSamplingRate.SelectedIndex = idx_sr_2000; break;
                default: throw new Exception("Internal Error: Unknown sampling rate!");
            }

            switch (dac_range)
            {
                case DAC_Ranges.dr10: cbxDACRange.SelectedIndex = idx_dac_10; break;
                case DAC_Ranges.dr0_10: cbxDACRange.SelectedIndex = idx_dac_0_10; break;
                case DAC_Ranges.dr5: cbxDACRange.SelectedIndex = idx_dac_5; break;
                case DAC_Ranges.dr0_5: cbxDACRange.SelectedIndex = idx_dac_0_5; break;
                case DAC_Ranges.dr3: cbxDACRange.SelectedIndex = idx_dac_3; break;
                case DAC_Ranges.dr0_3: cbxDACRange.SelectedIndex = idx_dac_0_3; break;
                default: throw new Exception("Internal Error: Unknown DAC range!");
            }
        }

        /// <summary>
        /// Reverse of init: reads each list's SelectedIndex and overwrites the matching ref
        /// argument; for example selecting "500 Hz (2.0 ms)" gives index 7 and so
        /// SamplingRates.sr500. An index outside the constants, such as -1 when nothing is
        /// selected, throws. If the DAC switch throws, samplingRate has already been overwritten.
        /// </summary>
        public void apply(ref SamplingRates samplingRate, ref DAC_Ranges dac_range)
        {
            switch (cbxSamplingRate.SelectedIndex)
            {
                case idx_sr_2: samplingRate = SamplingRates.sr2; break;
                case idx_sr_5: samplingRate = SamplingRates.sr5; break;
                case idx_sr_10: samplingRate = SamplingRates.sr10; break;
                case idx_sr_20: samplingRate = SamplingRates.sr20; break;
                case idx_sr_50: samplingRate = SamplingRates.sr50; break;
                case idx_sr_100: samplingRate = SamplingRates.sr100; break;
                case idx_sr_200: samplingRate = SamplingRates.sr200; break;
                case idx_sr_500: samplingRate = SamplingRates.sr500; break;
                case idx_sr_1000: samplingRate = SamplingRates.sr1000; break;
                case idx_sr_2000: samplingRate = SamplingRates.sr2000; break;
                default: throw new Exception("Internal Error: Unknown sampling rate!");
            }

            switch (cbxDACRange.SelectedIndex)
            {
                case idx_dac_10: dac_range = DAC_Ranges.dr10; break;
                case idx_dac_0_10: dac_range = DAC_Ranges.dr0_10; break;
                case idx_dac_5: dac_range = DAC_Ranges.dr5; break;
                case idx_dac_0_5: dac_range = DAC_Ranges.dr0_5; break;
                case idx_dac_3: dac_range = DAC_Ranges.dr3; break;
                case idx_dac_0_3: dac_range = DAC_Ranges.dr0_3; break;
                default: throw new Exception("Internal Error: Unknown DAC range!");
            }
        }

        /// <summary>
        /// Returns true and updates both ref arguments only when the dialog ends with OK; on Cancel
        /// or closing the window the caller's values stay as passed in. apply runs inside the using
        /// block because it reads the controls, which are disposed together with the dialog.
        /// </summary>
        public static bool showALVERO_Settings(ref SamplingRates samplingRate, ref DAC_Ranges dac_range)
        {
            using (Form_ALVERO_Settings dlg = new Form_ALVERO_Settings())
            {
                dlg.init(samplingRate, dac_range);
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    dlg.apply(ref samplingRate, ref dac_range);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_ALVERO_Settings));
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.cbxSamplingRate = new ComboBox();
            this.lbSamplingRateText = new Label();
            this.cbxDACRange = new ComboBox();
            this.lbDACRangeText = new Label();
            this.pbHeader = new PictureBox();
            this.lbHeader = new Label();
            ((ISupportInitialize)(this.pbHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new Point(326, 169);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new Point(245, 169);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // cbxSamplingRate
            // 
            this.cbxSamplingRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSamplingRate.FormattingEnabled = true;
            this.cbxSamplingRate.Items.AddRange(new object[] {
                "2 Hz (500.0 ms)",
                "5 Hz (200.0 ms)",
                "10 Hz (100.0 ms)",
                "20 Hz (50.0 ms)",
                "50 Hz (20.0 ms)",
                "100 Hz (10.0 ms)",
                "200 Hz (5.0 ms)",
                "500 Hz (2.0 ms)",
                "1000 Hz (1.0 ms)",
                "2000 Hz (0.5 ms)"});
            this.cbxSamplingRate.Location = new Point(136, 60);
            this.cbxSamplingRate.Name = "cbxSamplingRate";
            this.cbxSamplingRate.Size = new Size(200, 21);
            this.cbxSamplingRate.TabIndex = 2;
            // 
            // lbSamplingRateText
            // 
            this.lbSamplingRateText.Location = new Point(3, 63);
            this.lbSamplingRateText.Name = "lbSamplingRateText";
            this.lbSamplingRateText.Size = new Size(100, 23);
            this.lbSamplingRateText.TabIndex = 1;
            this.lbSamplingRateText.Text = "Sampling rate:";
            // 
            // cbxDACRange
            // 
            this.cbxDACRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxDACRange.FormattingEnabled = true;
            this.cbxDACRange.Items.AddRange(new object[] {
                "±10 V",
                "0...10 V",
                "±5 V",
                "0...5 V",
                "±3 V",
                "0...3 V"});
            this.cbxDACRange.Location = new Point(136, 98);
            this.cbxDACRange.Name = "cbxDACRange";
            this.cbxDACRange.Size = new Size(200, 21);
            this.cbxDACRange.TabIndex = 4;
            // 
            // lbDACRangeText
            // 
            this.lbDACRangeText.Location = new Point(3, 101);
            this.lbDACRangeText.Name = "lbDACRangeText";
            this.lbDACRangeText.Size = new Size(100, 23);
            this.lbDACRangeText.TabIndex = 3;
            this.lbDACRangeText.Text = "DAC output range:";
            // 
            // pbHeader
            // 
            this.pbHeader.Image = ((Image)(resources.GetObject("pbHeader.Image")));
            this.pbHeader.Location = new Point(0, 0);
            this.pbHeader.Name = "pbHeader";
            this.pbHeader.Size = new Size(416, 50);
            this.pbHeader.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbHeader.TabIndex = 6;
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
            this.lbHeader.Size = new Size(416, 50);
            this.lbHeader.TabIndex = 0;
            this.lbHeader.Text = "ALVERO SETTINGS";
            this.lbHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_ALVERO_Settings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(413, 204);
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.pbHeader);
            this.Controls.Add(this.lbDACRangeText);
            this.Controls.Add(this.cbxDACRange);
            this.Controls.Add(this.lbSamplingRateText);
            this.Controls.Add(this.cbxSamplingRate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form_ALVERO_Settings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ALVERO Settings";
            ((ISupportInitialize)(this.pbHeader)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
