namespace Advanced_JALDELIX.View
{
    partial class FRM_PurchaseOrderPrepare
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_PurchaseOrderPrepare));
            this.dgvPurchaseOrderPrepare = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOrderPrepare)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPurchaseOrderPrepare
            // 
            this.dgvPurchaseOrderPrepare.AllowUserToAddRows = false;
            this.dgvPurchaseOrderPrepare.AllowUserToDeleteRows = false;
            this.dgvPurchaseOrderPrepare.AllowUserToResizeRows = false;
            alternatingRowsStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            alternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            alternatingRowsStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvPurchaseOrderPrepare.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgvPurchaseOrderPrepare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseOrderPrepare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchaseOrderPrepare.Location = new System.Drawing.Point(0, 0);
            this.dgvPurchaseOrderPrepare.Name = "dgvPurchaseOrderPrepare";
            this.dgvPurchaseOrderPrepare.ReadOnly = true;
            this.dgvPurchaseOrderPrepare.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPurchaseOrderPrepare.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersStyle.Format = "N0";
            rowHeadersStyle.NullValue = "";
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseOrderPrepare.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dgvPurchaseOrderPrepare.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            rowsStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowsStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvPurchaseOrderPrepare.RowsDefaultCellStyle = rowsStyle;
            this.dgvPurchaseOrderPrepare.RowTemplate.Height = 25;
            this.dgvPurchaseOrderPrepare.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseOrderPrepare.Size = new System.Drawing.Size(811, 561);
            this.dgvPurchaseOrderPrepare.TabIndex = 3;
            this.dgvPurchaseOrderPrepare.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseOrderPrepare_CellContentClick);
            this.dgvPurchaseOrderPrepare.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPurchaseOrderPrepare_RowPostPaint);
            // 
            // FRM_PurchaseOrderPrepare
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 561);
            this.Controls.Add(this.dgvPurchaseOrderPrepare);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FRM_PurchaseOrderPrepare";
            this.Text = "تجهيز طلبيات جديده من الموردين";
            this.Load += new System.EventHandler(this.FRM_PurchaseOrderPrepare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOrderPrepare)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
