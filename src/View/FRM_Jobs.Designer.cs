using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Advanced_JALDELIX.View
{
    partial class FRM_Jobs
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
            this.SuspendLayout();
            this.label1 = new Label { Location = new Point(410, 15), Size = new Size(90, 15), Text = "الاسم" };
            this.tbName = new TextBox { Name = "tbName", Location = new Point(200, 12), Size = new Size(205, 20) };
            this.label2 = new Label { Location = new Point(410, 43), Size = new Size(90, 15), Text = "الوصف" };
            this.tbDescription = new TextBox { Name = "tbDescription", Location = new Point(200, 40), Size = new Size(205, 20) };
            this.btnSave = new SimpleButton { Name = "btnSave", Location = new Point(410, 70), Size = new Size(90, 25), Text = "حفظ" };
            this.btnNew = new SimpleButton { Name = "btnNew", Location = new Point(315, 70), Size = new Size(90, 25), Text = "جديد" };
            this.btnDelete = new SimpleButton { Name = "btnDelete", Location = new Point(220, 70), Size = new Size(90, 25), Text = "حذف" };
            this.dgvJobs = new DataGridView { Name = "dgvJobs", Location = new Point(10, 105), Size = new Size(490, 280), AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.Controls.AddRange(new Control[] { this.label1, this.tbName, this.label2, this.tbDescription, this.btnSave, this.btnNew, this.btnDelete, this.dgvJobs });
            this.btnSave.Click += this.btnSave_Click;
            this.btnNew.Click += this.btnNew_Click;
            this.btnDelete.Click += this.btnDelete_Click;
            this.dgvJobs.DoubleClick += this.dgvJobs_DoubleClick;
            // 
            // FRM_Jobs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 395);
            this.Name = "FRM_Jobs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "الوظائف";
            this.ResumeLayout(false);
        }

        #endregion

        private Label label1;
        private Label label2;
        private TextBox tbName;
        private TextBox tbDescription;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private DataGridView dgvJobs;
    }
}
