using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Advanced_JALDELIX.View.Setting
{
    partial class FRM_Setting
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
            this.chFastSalesInvoice = new CheckBox();
            this.label1 = new Label();
            this.tbLayoutReportFolderPath = new TextBox();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            this.chFastSalesInvoice.Location = new Point(20, 20);
            this.chFastSalesInvoice.Name = "chFastSalesInvoice";
            this.chFastSalesInvoice.Size = new Size(300, 20);
            this.chFastSalesInvoice.Text = "فاتورة مبيعات سريعة";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 58);
            this.label1.Text = "مجلد تصميمات التقارير";
            this.tbLayoutReportFolderPath.Location = new Point(160, 55);
            this.tbLayoutReportFolderPath.Name = "tbLayoutReportFolderPath";
            this.tbLayoutReportFolderPath.Size = new Size(300, 20);
            this.btnSave.Location = new Point(160, 100);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 28);
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new Point(260, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 28);
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FRM_Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(500, 150);
            this.Controls.Add(this.chFastSalesInvoice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbLayoutReportFolderPath);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FRM_Setting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "خيارات";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CheckBox chFastSalesInvoice;
        private Label label1;
        private TextBox tbLayoutReportFolderPath;
        private SimpleButton btnSave;
        private SimpleButton btnClose;
    }
}
