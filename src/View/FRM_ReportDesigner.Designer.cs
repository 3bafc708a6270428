namespace Advanced_JALDELIX.View
{
    partial class FRM_ReportDesigner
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
            this.lbLayouts = new System.Windows.Forms.ListBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbLayouts
            // 
            this.lbLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLayouts.Name = "lbLayouts";
            this.lbLayouts.DoubleClick += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Text = "معاينة";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // FRM_ReportDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.lbLayouts);
            this.Controls.Add(this.btnPreview);
            this.Name = "FRM_ReportDesigner";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تصميم التقارير";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lbLayouts;
        private System.Windows.Forms.Button btnPreview;
    }
}
