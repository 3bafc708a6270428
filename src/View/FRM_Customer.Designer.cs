namespace Advanced_JALDELIX.View
{
    partial class FRM_Customer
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
            this.tbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbMobile1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbOpeningBalance = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.cbPriceLevel = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbPaymentType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbDueLimitInDays = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbAdditionalDiscount = new System.Windows.Forms.TextBox();
            this.chIsActive = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblLastInvoice = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblAllPaid = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblAllCredit = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.lblPosition = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "الرقم";
            this.tbId.Location = new System.Drawing.Point(130, 12);
            this.tbId.Name = "tbId";
            this.tbId.ReadOnly = true;
            this.tbId.Size = new System.Drawing.Size(220, 20);
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "الاسم";
            this.tbName.Location = new System.Drawing.Point(130, 40);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(220, 20);
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "الموبايل";
            this.tbMobile1.Location = new System.Drawing.Point(130, 68);
            this.tbMobile1.Name = "tbMobile1";
            this.tbMobile1.Size = new System.Drawing.Size(220, 20);
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "العنوان";
            this.tbAddress.Location = new System.Drawing.Point(130, 96);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(220, 20);
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Text = "الرصيد الافتتاحى";
            this.tbOpeningBalance.Location = new System.Drawing.Point(130, 124);
            this.tbOpeningBalance.Name = "tbOpeningBalance";
            this.tbOpeningBalance.Size = new System.Drawing.Size(220, 20);
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Text = "تاريخ الرصيد";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(130, 152);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(220, 20);
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.Text = "مستوى السعر";
            this.cbPriceLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceLevel.Location = new System.Drawing.Point(130, 180);
            this.cbPriceLevel.Name = "cbPriceLevel";
            this.cbPriceLevel.Size = new System.Drawing.Size(220, 20);
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.Text = "طريقة الدفع";
            this.cbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaymentType.Location = new System.Drawing.Point(130, 208);
            this.cbPaymentType.Name = "cbPaymentType";
            this.cbPaymentType.Size = new System.Drawing.Size(220, 20);
            this.label9.Location = new System.Drawing.Point(12, 239);
            this.label9.Name = "label9";
            this.label9.Text = "مدة السداد (يوم)";
            this.tbDueLimitInDays.Location = new System.Drawing.Point(130, 236);
            this.tbDueLimitInDays.Name = "tbDueLimitInDays";
            this.tbDueLimitInDays.Size = new System.Drawing.Size(220, 20);
            this.label10.Location = new System.Drawing.Point(12, 267);
            this.label10.Name = "label10";
            this.label10.Text = "خصم إضافى %";
            this.tbAdditionalDiscount.Location = new System.Drawing.Point(130, 264);
            this.tbAdditionalDiscount.Name = "tbAdditionalDiscount";
            this.tbAdditionalDiscount.Size = new System.Drawing.Size(220, 20);
            this.chIsActive.AutoSize = true;
            this.chIsActive.Location = new System.Drawing.Point(130, 292);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Text = "نشط";
            this.label11.Location = new System.Drawing.Point(12, 320);
            this.label11.Name = "label11";
            this.label11.Text = "آخر فاتورة";
            this.lblLastInvoice.Location = new System.Drawing.Point(130, 320);
            this.lblLastInvoice.Name = "lblLastInvoice";
            this.label12.Location = new System.Drawing.Point(12, 342);
            this.label12.Name = "label12";
            this.label12.Text = "إجمالى المدفوع";
            this.lblAllPaid.Location = new System.Drawing.Point(130, 342);
            this.lblAllPaid.Name = "lblAllPaid";
            this.label13.Location = new System.Drawing.Point(12, 364);
            this.label13.Name = "label13";
            this.label13.Text = "إجمالى الآجل";
            this.lblAllCredit.Location = new System.Drawing.Point(130, 364);
            this.lblAllCredit.Name = "lblAllCredit";
            this.btnNew.Location = new System.Drawing.Point(12, 394);
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(93, 394);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(174, 394);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnFirst.Location = new System.Drawing.Point(12, 426);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(40, 23);
            this.btnFirst.Text = "<<";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            this.btnPrevious.Location = new System.Drawing.Point(58, 426);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(40, 23);
            this.btnPrevious.Text = "<";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnNext.Location = new System.Drawing.Point(104, 426);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(40, 23);
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnLast.Location = new System.Drawing.Point(150, 426);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(40, 23);
            this.btnLast.Text = ">>";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            this.lblPosition.Location = new System.Drawing.Point(206, 431);
            this.lblPosition.Name = "lblPosition";
            // 
            // FRM_Customer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 461);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbMobile1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbOpeningBalance);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbPriceLevel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbPaymentType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbDueLimitInDays);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbAdditionalDiscount);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblLastInvoice);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblAllPaid);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblAllCredit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.lblPosition);
            this.Name = "FRM_Customer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إضافة عميل جديد";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbMobile1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbOpeningBalance;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbPriceLevel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbPaymentType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbDueLimitInDays;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbAdditionalDiscount;
        private System.Windows.Forms.CheckBox chIsActive;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblLastInvoice;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblAllPaid;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblAllCredit;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Label lblPosition;
    }
}
