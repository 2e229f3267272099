/*
 * Shows a modal dialog that asks for a new password twice and returns it only when the user
 * confirms. changePassword sets the header from the given type name, runs checkInputs once, then
 * shows the form; each text change reruns checkInputs, which enables OK only while the first
 * entry, trimmed, reaches Config.MinimumPasswordLength and both entries match exactly.
 */
using CalnoNix.Code.Basic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalnoNix.Code.Forms
{
    public class Form_ChangePassword : Form
    {
        #region Member

        private System.ComponentModel.IContainer components;
        private PictureBox pbHeader;
        private Label lbHeader;
        private Button btnOK;
        private Button btnCancel;
        private Label lbPassword1Text;
        private Label lbPassword2Text;
        private TextBox tbPassword1;
        private TextBox tbPassword2;

        #endregion

        #region Constructors

        public Form_ChangePassword()
        {
            InitializeComponent();

            lbHeader.Parent = pbHeader;
            lbHeader.BackColor = System.Drawing.Color.Transparent;

            tbPassword1.TextChanged += new EventHandler(handleValueChanged);
            tbPassword2.TextChanged += new EventHandler(handleValueChanged);
        }

        #endregion

        #region Input-Handling

        private void checkInputs()
        {
            bool bAllValid = true;

            if (tbPassword1.Text.Trim().Length < Config.MinimumPasswordLength)
            {
                bAllValid = false;
            }

            // Ordinal comparison is exact and case-sensitive with no trimming, so "abc" and "abc "
            // do not match even though the length check trims.
            if (string.CompareOrdinal(tbPassword1.Text, tbPassword2.Text) != 0)
            {
                // Passwords do not match
                bAllValid = false;
            }

            btnOK.Enabled = bAllValid;
        }

        private void handleValueChanged(object sender, EventArgs e)
        {
            checkInputs();
        }

        #endregion

        public static bool changePassword(string typeName, out string plainPassword)
        {
            using (Form_ChangePassword dlg = new Form_ChangePassword())
            {
                dlg.lbHeader.Text = "CHANGE " + typeName + " PASSWORD";

                // No TextChanged event has fired yet, so this call sets OK's starting state for
                // the two empty boxes.
                dlg.checkInputs();

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Read here, before the using block disposes the form and its text boxes.
                    plainPassword = dlg.tbPassword1.Text;
                    return true;
                }
            }
            // An out parameter must be set on every path, so cancelling yields an empty string
            // together with false.
            plainPassword = "";

            return false;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_ChangePassword));
            this.pbHeader = new PictureBox();
            this.lbHeader = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lbPassword1Text = new Label();
            this.lbPassword2Text = new Label();
            this.tbPassword1 = new TextBox();
            this.tbPassword2 = new TextBox();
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
            this.lbHeader.Size = new Size(363, 50);
            this.lbHeader.TabIndex = 0;
            this.lbHeader.Text = "CHANGE CUSTOMER PASSWORD";
            this.lbHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new Point(187, 168);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new Point(268, 168);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lbPassword1Text
            // 
            this.lbPassword1Text.Location = new Point(12, 87);
            this.lbPassword1Text.Name = "lbPassword1Text";
            this.lbPassword1Text.Size = new Size(100, 23);
            this.lbPassword1Text.TabIndex = 1;
            this.lbPassword1Text.Text = "Enter password:";
            // 
            // lbPassword2Text
            // 
            this.lbPassword2Text.Location = new Point(12, 123);
            this.lbPassword2Text.Name = "lbPassword2Text";
            this.lbPassword2Text.Size = new Size(100, 23);
            this.lbPassword2Text.TabIndex = 3;
            this.lbPassword2Text.Text = "Repeat password:";
            // 
            // tbPassword1
            // 
            this.tbPassword1.Location = new Point(118, 84);
            this.tbPassword1.Name = "tbPassword1";
            this.tbPassword1.PasswordChar = '*';
            this.tbPassword1.Size = new Size(158, 20);
            this.tbPassword1.TabIndex = 2;
            // 
            // tbPassword2
            // 
            this.tbPassword2.Location = new Point(118, 120);
            this.tbPassword2.Name = "tbPassword2";
            this.tbPassword2.PasswordChar = '*';
            this.tbPassword2.Size = new Size(158, 20);
            this.tbPassword2.TabIndex = 4;
            // 
            // Form_ChangePassword
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(355, 203);
            this.Controls.Add(this.tbPassword2);
            this.Controls.Add(this.tbPassword1);
            this.Controls.Add(this.lbPassword2Text);
            this.Controls.Add(this.lbPassword1Text);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.pbHeader);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form_ChangePassword";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change password";
            ((ISupportInitialize)(this.pbHeader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
