namespace Advanced_JALDELIX.View
{
    partial class FRM_Serial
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
            this.lblStore = new System.Windows.Forms.Label();
            this.cbStore = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbSerial = new System.Windows.Forms.TextBox();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.dgvSerials = new System.Windows.Forms.DataGridView();
            this.sn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.store = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerials)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStore
            // 
            this.lblStore.Location = new System.Drawing.Point(372, 15);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(100, 21);
            this.lblStore.TabIndex = 0;
            this.lblStore.Text = "المخزن";
            this.lblStore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbStore
            // 
            this.cbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStore.Location = new System.Drawing.Point(166, 15);
            this.cbStore.Name = "cbStore";
            this.cbStore.Size = new System.Drawing.Size(200, 21);
            this.cbStore.TabIndex = 1;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(372, 45);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(100, 21);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Text = "الوحدة";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.Location = new System.Drawing.Point(166, 45);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(200, 21);
            this.cbUnit.TabIndex = 3;
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Location = new System.Drawing.Point(372, 105);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(100, 21);
            this.lblTotalCaption.TabIndex = 4;
            this.lblTotalCaption.Text = "العدد المطلوب";
            this.lblTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(266, 105);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(100, 21);
            this.lblTotal.TabIndex = 5;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSerial
            // 
            this.tbSerial.Location = new System.Drawing.Point(166, 75);
            this.tbSerial.Name = "tbSerial";
            this.tbSerial.Size = new System.Drawing.Size(200, 20);
            this.tbSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSerial_KeyDown);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(86, 73);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Text = "إضافة";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Location = new System.Drawing.Point(12, 395);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "موافق";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvSerials
            // 
            this.dgvSerials.AllowUserToAddRows = false;
            this.dgvSerials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSerials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sn,
            this.store,
            this.storeid,
            this.unit,
            this.unitid});
            this.dgvSerials.Location = new System.Drawing.Point(12, 132);
            this.dgvSerials.Name = "dgvSerials";
            this.dgvSerials.Size = new System.Drawing.Size(460, 256);
            this.dgvSerials.TabIndex = 6;
            // 
            // sn
            // 
            this.sn.HeaderText = "السيريال";
            this.sn.Name = "sn";
            this.sn.Width = 200;
            // 
            // store
            // 
            this.store.HeaderText = "المخزن";
            this.store.Name = "store";
            this.store.ReadOnly = true;
            // 
            // storeid
            // 
            this.storeid.HeaderText = "storeid";
            this.storeid.Name = "storeid";
            this.storeid.Visible = false;
            // 
            // unit
            // 
            this.unit.HeaderText = "الوحدة";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            // 
            // unitid
            // 
            this.unitid.HeaderText = "unitid";
            this.unitid.Name = "unitid";
            this.unitid.Visible = false;
            // 
            // FRM_Serial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 430);
            this.Controls.Add(this.lblStore);
            this.Controls.Add(this.cbStore);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.lblTotalCaption);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.tbSerial);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvSerials);
            this.Name = "FRM_Serial";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "السيريالات";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerials)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblStore;
        public System.Windows.Forms.ComboBox cbStore;
        private System.Windows.Forms.Label lblUnit;
        public System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.Label lblTotalCaption;
        public System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbSerial;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        public System.Windows.Forms.DataGridView dgvSerials;
        private System.Windows.Forms.DataGridViewTextBoxColumn sn;
        private System.Windows.Forms.DataGridViewTextBoxColumn store;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid;
    }
}
