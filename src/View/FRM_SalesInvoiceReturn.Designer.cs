namespace Advanced_JALDELIX.View
{
    partial class FRM_SalesInvoiceReturn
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
            this.tbId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cbSalesInvoice = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbNote = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbReturnCount = new System.Windows.Forms.TextBox();
            this.btnSetCount = new System.Windows.Forms.Button();
            this.dgvDetails = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.lblTotalBefore = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbDiscountFixed = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbDiscountPercent = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTotalDiscount = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTotalAfter = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbPaid = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "رقم السجل";
            this.tbId.Location = new System.Drawing.Point(87, 12);
            this.tbId.Name = "tbId";
            this.tbId.ReadOnly = true;
            this.tbId.Size = new System.Drawing.Size(60, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 15);
            this.label2.Name = "label2";
            this.label2.Text = "رقم المرتجع";
            this.tbNumber.Location = new System.Drawing.Point(234, 12);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(100, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(346, 15);
            this.label3.Name = "label3";
            this.label3.Text = "التاريخ";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(421, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(110, 20);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 43);
            this.label4.Name = "label4";
            this.label4.Text = "فاتورة البيع";
            this.cbSalesInvoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSalesInvoice.Location = new System.Drawing.Point(87, 40);
            this.cbSalesInvoice.Name = "cbSalesInvoice";
            this.cbSalesInvoice.Size = new System.Drawing.Size(180, 20);
            this.cbSalesInvoice.SelectedIndexChanged += new System.EventHandler(this.cbSalesInvoice_SelectedIndexChanged);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(279, 43);
            this.label5.Name = "label5";
            this.label5.Text = "العميل";
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(354, 40);
            this.lblCustomer.Name = "lblCustomer";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 71);
            this.label6.Name = "label6";
            this.label6.Text = "ملاحظات";
            this.tbNote.Location = new System.Drawing.Point(87, 68);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(300, 20);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(399, 71);
            this.label7.Name = "label7";
            this.label7.Text = "الكمية المرتجعة";
            this.tbReturnCount.Location = new System.Drawing.Point(474, 68);
            this.tbReturnCount.Name = "tbReturnCount";
            this.tbReturnCount.Size = new System.Drawing.Size(50, 20);
            this.btnSetCount.Location = new System.Drawing.Point(536, 68);
            this.btnSetCount.Name = "btnSetCount";
            this.btnSetCount.Size = new System.Drawing.Size(75, 23);
            this.btnSetCount.Text = "تعديل الكمية";
            this.btnSetCount.Click += new System.EventHandler(this.btnSetCount_Click);
            this.dgvDetails.AllowUserToAddRows = false;
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.Location = new System.Drawing.Point(12, 100);
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.ReadOnly = true;
            this.dgvDetails.Size = new System.Drawing.Size(660, 200);
            this.dgvDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 313);
            this.label8.Name = "label8";
            this.label8.Text = "الإجمالى";
            this.lblTotalBefore.AutoSize = true;
            this.lblTotalBefore.Location = new System.Drawing.Point(87, 310);
            this.lblTotalBefore.Name = "lblTotalBefore";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(159, 313);
            this.label9.Name = "label9";
            this.label9.Text = "خصم ثابت";
            this.tbDiscountFixed.Location = new System.Drawing.Point(234, 310);
            this.tbDiscountFixed.Name = "tbDiscountFixed";
            this.tbDiscountFixed.Size = new System.Drawing.Size(60, 20);
            this.tbDiscountFixed.TextChanged += new System.EventHandler(this.Totals_TextChanged);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(306, 313);
            this.label10.Name = "label10";
            this.label10.Text = "خصم %";
            this.tbDiscountPercent.Location = new System.Drawing.Point(381, 310);
            this.tbDiscountPercent.Name = "tbDiscountPercent";
            this.tbDiscountPercent.Size = new System.Drawing.Size(60, 20);
            this.tbDiscountPercent.TextChanged += new System.EventHandler(this.Totals_TextChanged);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(453, 313);
            this.label11.Name = "label11";
            this.label11.Text = "إجمالى الخصم";
            this.lblTotalDiscount.AutoSize = true;
            this.lblTotalDiscount.Location = new System.Drawing.Point(528, 310);
            this.lblTotalDiscount.Name = "lblTotalDiscount";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 341);
            this.label12.Name = "label12";
            this.label12.Text = "الصافى";
            this.lblTotalAfter.AutoSize = true;
            this.lblTotalAfter.Location = new System.Drawing.Point(87, 338);
            this.lblTotalAfter.Name = "lblTotalAfter";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(159, 341);
            this.label13.Name = "label13";
            this.label13.Text = "المدفوع";
            this.tbPaid.Location = new System.Drawing.Point(234, 338);
            this.tbPaid.Name = "tbPaid";
            this.tbPaid.Size = new System.Drawing.Size(80, 20);
            this.btnNew.Location = new System.Drawing.Point(12, 372);
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(93, 372);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FRM_SalesInvoiceReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 407);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbSalesInvoice);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbReturnCount);
            this.Controls.Add(this.btnSetCount);
            this.Controls.Add(this.dgvDetails);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblTotalBefore);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbDiscountFixed);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbDiscountPercent);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblTotalDiscount);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblTotalAfter);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbPaid);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Name = "FRM_SalesInvoiceReturn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاتورة مردودات مبيعات";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbSalesInvoice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbNote;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbReturnCount;
        private System.Windows.Forms.Button btnSetCount;
        private System.Windows.Forms.DataGridView dgvDetails;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblTotalBefore;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbDiscountFixed;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbDiscountPercent;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTotalDiscount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblTotalAfter;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbPaid;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
    }
}
