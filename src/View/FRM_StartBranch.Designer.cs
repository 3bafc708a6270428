using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Advanced_JALDELIX.View
{
    partial class FRM_StartBranch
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
            this.tbName = new TextBox();
            this.label2 = new Label();
            this.tbNumber = new TextBox();
            this.label3 = new Label();
            this.tbAddress = new TextBox();
            this.label4 = new Label();
            this.tbTel1 = new TextBox();
            this.label5 = new Label();
            this.dtpDate = new DateTimePicker();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "اسم الفرع";
            this.tbName.Location = new Point(120, 20);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(300, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 49);
            this.label2.Text = "رقم الفرع";
            this.tbNumber.Location = new Point(120, 46);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new Size(300, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 75);
            this.label3.Text = "العنوان";
            this.tbAddress.Location = new Point(120, 72);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new Size(300, 20);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 101);
            this.label4.Text = "التليفون";
            this.tbTel1.Location = new Point(120, 98);
            this.tbTel1.Name = "tbTel1";
            this.tbTel1.Size = new Size(300, 20);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(20, 127);
            this.label5.Text = "تاريخ البداية";
            this.dtpDate.Location = new Point(120, 124);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(300, 20);
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.btnSave.Location = new Point(120, 160);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 28);
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // FRM_StartBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(460, 210);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbTel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.btnSave);
            this.Name = "FRM_StartBranch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "إعداد بيانات الفرع";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label label1;
        private TextBox tbName;
        private Label label2;
        private TextBox tbNumber;
        private Label label3;
        private TextBox tbAddress;
        private Label label4;
        private TextBox tbTel1;
        private Label label5;
        private DateTimePicker dtpDate;
        private SimpleButton btnSave;
    }
}
