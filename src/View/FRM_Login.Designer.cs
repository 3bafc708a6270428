using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Advanced_JALDELIX.View
{
    partial class FRM_Login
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
            this.label1 = new Label();
            this.tbUserName = new TextBox();
            this.label2 = new Label();
            this.tbPassword = new TextBox();
            this.btnLogin = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 30);
            this.label1.Text = "اسم المستخدم";
            this.tbUserName.Location = new Point(110, 27);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new Size(210, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 65);
            this.label2.Text = "كلمة المرور";
            this.tbPassword.Location = new Point(110, 62);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new Size(210, 20);
            this.tbPassword.UseSystemPasswordChar = true;
            this.btnLogin.Location = new Point(110, 110);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(100, 28);
            this.btnLogin.Text = "دخول";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.Location = new Point(220, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.Text = "إلغاء";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FRM_Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.Name = "FRM_Login";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تسجيل دخول";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label label1;
        private TextBox tbUserName;
        private Label label2;
        private TextBox tbPassword;
        private SimpleButton btnLogin;
        private SimpleButton btnCancel;
    }
}
