using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Advanced_JALDELIX.View
{
    partial class FRM_ChangeLogin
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
            this.label3 = new Label();
            this.tbConfirmPassword = new TextBox();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "اسم المستخدم";
            this.tbUserName.Location = new Point(140, 20);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new Size(200, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 49);
            this.label2.Text = "كلمة المرور";
            this.tbPassword.Location = new Point(140, 46);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new Size(200, 20);
            this.tbPassword.UseSystemPasswordChar = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 75);
            this.label3.Text = "تأكيد كلمة المرور";
            this.tbConfirmPassword.Location = new Point(140, 72);
            this.tbConfirmPassword.Name = "tbConfirmPassword";
            this.tbConfirmPassword.Size = new Size(200, 20);
            this.tbConfirmPassword.UseSystemPasswordChar = true;
            this.btnSave.Location = new Point(140, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 28);
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // FRM_ChangeLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(380, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbConfirmPassword);
            this.Controls.Add(this.btnSave);
            this.Name = "FRM_ChangeLogin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تغير كلمة المرور";
            this.Load += new EventHandler(this.FRM_ChangeLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label label1;
        private TextBox tbUserName;
        private Label label2;
        private TextBox tbPassword;
        private Label label3;
        private TextBox tbConfirmPassword;
        private SimpleButton btnSave;
    }
}
