namespace Advanced_JALDELIX.View
{
    partial class FRM_WarrentyQueries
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.dgvWarrenties = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarrenties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(700, 18);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "الحالة";
            // 
            // cbStatus
            // 
            this.cbStatus.Location = new System.Drawing.Point(400, 15);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(290, 21);
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.SelectedIndexChanged += new System.EventHandler(this.cbStatus_SelectedIndexChanged);
            // 
            // dgvWarrenties
            // 
            this.dgvWarrenties.Location = new System.Drawing.Point(12, 50);
            this.dgvWarrenties.Name = "dgvWarrenties";
            this.dgvWarrenties.Size = new System.Drawing.Size(760, 400);
            this.dgvWarrenties.AllowUserToAddRows = false;
            this.dgvWarrenties.AllowUserToDeleteRows = false;
            this.dgvWarrenties.ReadOnly = true;
            this.dgvWarrenties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarrenties.MultiSelect = false;
            this.dgvWarrenties.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // FRM_WarrentyQueries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvWarrenties);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.label1);
            this.Name = "FRM_WarrentyQueries";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الاستعلام عن الضمانات";
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarrenties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.DataGridView dgvWarrenties;
    }
}
