using CalnoNix.Code.Basic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalnoNix.Code.Forms
{
    /// <summary>
    /// Asks for the setup or expert password. A right password unlocks its level for the rest of
    /// the run; an expert unlock unlocks setup too. The operator level needs no password.
    /// </summary>
    public class Form_Authenticate : Form
    {
        #region Member

        private static bool setupUnlocked;
        private static bool expertUnlocked;

        private System.ComponentModel.IContainer components;
        private PictureBox pbHeader;
        private Label lbHeader;
        private Button btnOK;
        private Button btnCancel;
        private Label lbPasswordText;
        private TextBox tbPassword;

        #endregion

        #region Constructors

        public Form_Authenticate()
        {
            InitializeComponent();

            lbHeader.Parent = pbHeader;
            lbHeader.BackColor = System.Drawing.Color.Transparent;
        }

        #endregion

        public static void init()
        {
            setupUnlocked = false;
            expertUnlocked = false;
        }

        public static bool isUnlocked(PasswordType type)
        {
            switch (type)
            {
                case PasswordType.ptOperator:
                    return true;
                case PasswordType.ptSetup:
                    return setupUnlocked;
                case PasswordType.ptExpert:
                    return expertUnlocked;
                default:
                    throw new Exception("Internal Error: Unknown password type!");
            }
        }

        /// <summary>
        /// Returns true at once for the operator, and for an unlocked level unless forceReenter
        /// asks for the password again. A wrong password or Cancel returns false.
        /// </summary>
        public static bool Authenticate(PasswordType type, bool forceReenter = false)
        {
            if (type == PasswordType.ptOperator)
                return true;
            if (isUnlocked(type) && !forceReenter)
                return true;

            using (Form_Authenticate dlg = new Form_Authenticate())
            {
                dlg.lbHeader.Text = Utils.passwordTypeName(type) + " PASSWORD";

                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK || !Config.passwordValid(type, dlg.tbPassword.Text))
                    return false;
            }

            setupUnlocked = true;
            if (type == PasswordType.ptExpert)
                expertUnlocked = true;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Authenticate));
            this.pbHeader = new PictureBox();
            this.lbHeader = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lbPasswordText = new Label();
            this.tbPassword = new TextBox();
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
            this.pbHeader.TabIndex = 5;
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
            this.lbHeader.Text = "PASSWORD";
            this.lbHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new Point(187, 132);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new Point(268, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lbPasswordText
            // 
            this.lbPasswordText.Location = new Point(12, 87);
            this.lbPasswordText.Name = "lbPasswordText";
            this.lbPasswordText.Size = new Size(100, 23);
            this.lbPasswordText.TabIndex = 1;
            this.lbPasswordText.Text = "Enter password:";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new Point(118, 84);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new Size(158, 20);
            this.tbPassword.TabIndex = 2;
            // 
            // Form_Authenticate
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(355, 167);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lbPasswordText);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.pbHeader);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form_Authenticate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Authentication";
            ((ISupportInitialize)(this.pbHeader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
