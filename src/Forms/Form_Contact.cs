/*
 * Shows a read-only contact dialog whose address lines depend on the configured plant type, plus
 * the running program version. showContact builds the form, fills the version label from the GUI
 * object, then calls initPlant with Config.getPlantType before showing it modally.
 */
using CalnoNix.Code.Basic;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace CalnoNix.Code.Forms
{
    public class Form_Contact : Form
    {
        /// <summary>
        /// Line arrays assigned to the rich text box by initPlant; each element becomes one
        /// displayed line, and the empty strings leave blank lines between blocks.
        /// </summary>
        private string[] contactAlsdorf;
        private string[] contactJapan;

        private System.ComponentModel.IContainer components;
        private Label lbHeader;
        private PictureBox pbHeader;
        private Button btnClose;
        private RichTextBox richTextContactDetails;
        private Label lbProgramVersion;

        #region Constructors

        public Form_Contact()
        {
            InitializeComponent();

            lbHeader.Parent = pbHeader;
            lbHeader.BackColor = System.Drawing.Color.Transparent;

            contactAlsdorf = new string[]
                       { "RALRENEX GmbH & Co. KG",
                         "Musterstraße 1",
                         "12345 Musterstadt",
                         "Germany",
                         "",
                         "Service team:",
                         "+49 0000 0000 000",
                         "service@vendor.example",
                         "http://www.vendor.example"  };

            contactJapan = new string[]
                       { "RALRENEXジャパン株式会社",
                         "〒000-0000",
                         "東京都見本市1-1-1",
                         "見本ビル",
                         "",
                         "Tel: 000-000-0000",
                         "Fax: 000-000-0001",
                         "",
                         "https://vendor-jp.example"  };

            RALRENEX_Design.applyUbuntuFont(richTextContactDetails);
            RALRENEX_Design.applyUbuntuFont(lbProgramVersion);
        }

        #endregion

        public void initPlant(PlantType plant)
        {
            switch (plant)
            {
                // default stands first, but C# matches case labels regardless of their order, so
                // ptAlsdorf and ptJapan still reach their own cases; any other plant type throws,
                // and the exception leaves showContact before ShowDialog, so no dialog appears.
                default: throw new Exception("Internal Error: Unknown plant type!");
                case PlantType.ptAlsdorf: richTextContactDetails.Lines = contactAlsdorf; break;
                case PlantType.ptJapan: richTextContactDetails.Lines = contactJapan; break;
            }
        }

        public static void showContact(GUI gui)
        {
            using (Form_Contact dlg = new Form_Contact())
            {
                dlg.lbProgramVersion.Text = "Program version: " + gui.getProgramVersion();

                dlg.initPlant(Config.getPlantType());

                // The result is ignored: the Close button only ends the dialog, and the form is
                // disposed when the using block ends.
                dlg.ShowDialog();
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Contact));
            this.lbHeader = new Label();
            this.pbHeader = new PictureBox();
            this.btnClose = new Button();
            this.richTextContactDetails = new RichTextBox();
            this.lbProgramVersion = new Label();
            ((ISupportInitialize)(this.pbHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // lbHeader
            // 
            this.lbHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbHeader.BackColor = SystemColors.Control;
            this.lbHeader.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbHeader.ForeColor = Color.White;
            this.lbHeader.Location = new Point(0, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new Size(399, 50);
            this.lbHeader.TabIndex = 9;
            this.lbHeader.Text = "RALRENEX CONTACT";
            this.lbHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pbHeader
            // 
            this.pbHeader.Image = ((Image)(resources.GetObject("pbHeader.Image")));
            this.pbHeader.Location = new Point(0, 0);
            this.pbHeader.Name = "pbHeader";
            this.pbHeader.Size = new Size(416, 50);
            this.pbHeader.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbHeader.TabIndex = 10;
            this.pbHeader.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new Point(312, 242);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // richTextContactDetails
            // 
            this.richTextContactDetails.BackColor = Color.White;
            this.richTextContactDetails.BorderStyle = BorderStyle.None;
            this.richTextContactDetails.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.richTextContactDetails.Location = new Point(12, 56);
            this.richTextContactDetails.Name = "richTextContactDetails";
            this.richTextContactDetails.ReadOnly = true;
            this.richTextContactDetails.Size = new Size(375, 180);
            this.richTextContactDetails.TabIndex = 12;
            this.richTextContactDetails.Text = "RALRENEX GmbH & Co. KG\nMusterstraße 1\n12345 Musterstadt\nGermany\n\nService team:\n+49 0000 0000 000\nservice@vendor.example\nhttp://www.vendor.example";
            // 
            // lbProgramVersion
            // 
            this.lbProgramVersion.Location = new Point(12, 239);
            this.lbProgramVersion.Name = "lbProgramVersion";
            this.lbProgramVersion.Size = new Size(165, 23);
            this.lbProgramVersion.TabIndex = 13;
            this.lbProgramVersion.Text = "lbProgramVersion";
            // 
            // Form_Contact
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(399, 277);
            this.Controls.Add(this.lbProgramVersion);
            this.Controls.Add(this.richTextContactDetails);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.pbHeader);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form_Contact";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Contact information";
            ((ISupportInitialize)(this.pbHeader)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
