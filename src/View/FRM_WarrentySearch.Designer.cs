namespace Advanced_JALDELIX.View
{
    partial class FRM_WarrentySearch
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
            this.tbSerial = new System.Windows.Forms.TextBox();
            this.btnSearchBySerial = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbProductName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbCustomer = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvSalesInvoiceDetails = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpExpectedDelivery = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.tbShippingCost = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInvoiceDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(700, 18);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "السريال";
            // 
            // tbSerial
            // 
            this.tbSerial.Location = new System.Drawing.Point(480, 15);
            this.tbSerial.Name = "tbSerial";
            this.tbSerial.Size = new System.Drawing.Size(210, 20);
            // 
            // btnSearchBySerial
            // 
            this.btnSearchBySerial.Location = new System.Drawing.Point(380, 13);
            this.btnSearchBySerial.Name = "btnSearchBySerial";
            this.btnSearchBySerial.Size = new System.Drawing.Size(90, 23);
            this.btnSearchBySerial.Text = "بحث بالسريال";
            this.btnSearchBySerial.Click += new System.EventHandler(this.btnSearchBySerial_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(700, 48);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "المنتج";
            // 
            // tbProductName
            // 
            this.tbProductName.Location = new System.Drawing.Point(480, 45);
            this.tbProductName.Name = "tbProductName";
            this.tbProductName.Size = new System.Drawing.Size(210, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(420, 48);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "العميل";
            // 
            // cbCustomer
            // 
            this.cbCustomer.Location = new System.Drawing.Point(220, 45);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new System.Drawing.Size(190, 21);
            this.cbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(700, 78);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "من";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(560, 75);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(130, 20);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.ShowCheckBox = true;
            this.dtpFrom.Checked = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(520, 78);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "إلى";
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(380, 75);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(130, 20);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(280, 73);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 23);
            this.btnSearch.Text = "بحث";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvSalesInvoiceDetails
            // 
            this.dgvSalesInvoiceDetails.Location = new System.Drawing.Point(12, 110);
            this.dgvSalesInvoiceDetails.Name = "dgvSalesInvoiceDetails";
            this.dgvSalesInvoiceDetails.Size = new System.Drawing.Size(760, 250);
            this.dgvSalesInvoiceDetails.AllowUserToAddRows = false;
            this.dgvSalesInvoiceDetails.AllowUserToDeleteRows = false;
            this.dgvSalesInvoiceDetails.ReadOnly = true;
            this.dgvSalesInvoiceDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesInvoiceDetails.MultiSelect = false;
            this.dgvSalesInvoiceDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(660, 378);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "تاريخ التسليم المتوقع";
            // 
            // dtpExpectedDelivery
            // 
            this.dtpExpectedDelivery.Location = new System.Drawing.Point(520, 375);
            this.dtpExpectedDelivery.Name = "dtpExpectedDelivery";
            this.dtpExpectedDelivery.Size = new System.Drawing.Size(130, 20);
            this.dtpExpectedDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(430, 378);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "مصاريف الشحن";
            // 
            // tbShippingCost
            // 
            this.tbShippingCost.Location = new System.Drawing.Point(320, 375);
            this.tbShippingCost.Name = "tbShippingCost";
            this.tbShippingCost.Size = new System.Drawing.Size(100, 20);
            this.tbShippingCost.Text = "0";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(180, 373);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 23);
            this.btnAdd.Text = "تسجيل الضمان";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FRM_WarrentySearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tbShippingCost);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpExpectedDelivery);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dgvSalesInvoiceDetails);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbCustomer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbProductName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSearchBySerial);
            this.Controls.Add(this.tbSerial);
            this.Controls.Add(this.label1);
            this.Name = "FRM_WarrentySearch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الاستعلام عن المنتجات";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInvoiceDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSerial;
        private System.Windows.Forms.Button btnSearchBySerial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbProductName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbCustomer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvSalesInvoiceDetails;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpExpectedDelivery;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbShippingCost;
        private System.Windows.Forms.Button btnAdd;
    }
}
