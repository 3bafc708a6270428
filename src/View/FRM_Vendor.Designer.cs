namespace Advanced_JALDELIX.View
{
    partial class FRM_Vendor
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
            this.lblId = new System.Windows.Forms.Label();
            this.tbId = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.tbCompanyName = new System.Windows.Forms.TextBox();
            this.lblMobile1 = new System.Windows.Forms.Label();
            this.tbMobile1 = new System.Windows.Forms.TextBox();
            this.lblTelephone1 = new System.Windows.Forms.Label();
            this.tbTelephone1 = new System.Windows.Forms.TextBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.tbMail = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.lblOpeningBalance = new System.Windows.Forms.Label();
            this.tbOpeningBalance = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cbPaymentType = new System.Windows.Forms.ComboBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.tbBankName = new System.Windows.Forms.TextBox();
            this.lblBankAccountNumber = new System.Windows.Forms.Label();
            this.tbBankAccountNumber = new System.Windows.Forms.TextBox();
            this.chIsActive = new System.Windows.Forms.CheckBox();
            this.lblLastPurchase = new System.Windows.Forms.Label();
            this.lblTotals = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.lblPosition = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblId.Location = new System.Drawing.Point(568, 12);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(100, 20);
            this.lblId.Text = "الكود";
            this.tbId.Location = new System.Drawing.Point(358, 12);
            this.tbId.Name = "tbId";
            this.tbId.Size = new System.Drawing.Size(200, 20);
            this.tbId.ReadOnly = true;
            this.lblName.Location = new System.Drawing.Point(568, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 20);
            this.lblName.Text = "اسم المورد";
            this.tbName.Location = new System.Drawing.Point(358, 40);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(200, 20);
            this.lblCompanyName.Location = new System.Drawing.Point(568, 68);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(100, 20);
            this.lblCompanyName.Text = "الشركة";
            this.tbCompanyName.Location = new System.Drawing.Point(358, 68);
            this.tbCompanyName.Name = "tbCompanyName";
            this.tbCompanyName.Size = new System.Drawing.Size(200, 20);
            this.lblMobile1.Location = new System.Drawing.Point(568, 96);
            this.lblMobile1.Name = "lblMobile1";
            this.lblMobile1.Size = new System.Drawing.Size(100, 20);
            this.lblMobile1.Text = "الموبايل";
            this.tbMobile1.Location = new System.Drawing.Point(358, 96);
            this.tbMobile1.Name = "tbMobile1";
            this.tbMobile1.Size = new System.Drawing.Size(200, 20);
            this.lblTelephone1.Location = new System.Drawing.Point(568, 124);
            this.lblTelephone1.Name = "lblTelephone1";
            this.lblTelephone1.Size = new System.Drawing.Size(100, 20);
            this.lblTelephone1.Text = "التليفون";
            this.tbTelephone1.Location = new System.Drawing.Point(358, 124);
            this.tbTelephone1.Name = "tbTelephone1";
            this.tbTelephone1.Size = new System.Drawing.Size(200, 20);
            this.lblMail.Location = new System.Drawing.Point(568, 152);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(100, 20);
            this.lblMail.Text = "البريد الإلكترونى";
            this.tbMail.Location = new System.Drawing.Point(358, 152);
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new System.Drawing.Size(200, 20);
            this.lblAddress.Location = new System.Drawing.Point(568, 180);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(100, 20);
            this.lblAddress.Text = "العنوان";
            this.tbAddress.Location = new System.Drawing.Point(358, 180);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(200, 20);
            this.lblOpeningBalance.Location = new System.Drawing.Point(230, 12);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Size = new System.Drawing.Size(100, 20);
            this.lblOpeningBalance.Text = "الرصيد الافتتاحى";
            this.tbOpeningBalance.Location = new System.Drawing.Point(20, 12);
            this.tbOpeningBalance.Name = "tbOpeningBalance";
            this.tbOpeningBalance.Size = new System.Drawing.Size(200, 20);
            this.lblDate.Location = new System.Drawing.Point(230, 40);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 20);
            this.lblDate.Text = "التاريخ";
            this.dtpDate.Location = new System.Drawing.Point(20, 40);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(200, 20);
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lblPaymentType.Location = new System.Drawing.Point(230, 68);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(100, 20);
            this.lblPaymentType.Text = "طريقة الدفع";
            this.cbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaymentType.Location = new System.Drawing.Point(20, 68);
            this.cbPaymentType.Name = "cbPaymentType";
            this.cbPaymentType.Size = new System.Drawing.Size(200, 20);
            this.lblBankName.Location = new System.Drawing.Point(230, 96);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(100, 20);
            this.lblBankName.Text = "اسم البنك";
            this.tbBankName.Location = new System.Drawing.Point(20, 96);
            this.tbBankName.Name = "tbBankName";
            this.tbBankName.Size = new System.Drawing.Size(200, 20);
            this.lblBankAccountNumber.Location = new System.Drawing.Point(230, 124);
            this.lblBankAccountNumber.Name = "lblBankAccountNumber";
            this.lblBankAccountNumber.Size = new System.Drawing.Size(100, 20);
            this.lblBankAccountNumber.Text = "رقم الحساب";
            this.tbBankAccountNumber.Location = new System.Drawing.Point(20, 124);
            this.tbBankAccountNumber.Name = "tbBankAccountNumber";
            this.tbBankAccountNumber.Size = new System.Drawing.Size(200, 20);
            this.chIsActive.Location = new System.Drawing.Point(20, 152);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Size = new System.Drawing.Size(200, 20);
            this.chIsActive.Text = "نشط";
            this.lblLastPurchase.Location = new System.Drawing.Point(18, 236);
            this.lblLastPurchase.Name = "lblLastPurchase";
            this.lblLastPurchase.Size = new System.Drawing.Size(650, 20);
            this.lblLastPurchase.Text = "";
            this.lblTotals.Location = new System.Drawing.Point(18, 264);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(650, 20);
            this.lblTotals.Text = "";
            this.btnNew.Location = new System.Drawing.Point(593, 310);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.Text = "جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(512, 310);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(431, 310);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnPrevious.Location = new System.Drawing.Point(205, 310);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.Text = "السابق";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.lblPosition.Location = new System.Drawing.Point(119, 313);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(80, 20);
            this.lblPosition.Text = "";
            this.btnNext.Location = new System.Drawing.Point(38, 310);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Text = "التالى";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FRM_Vendor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 350);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.tbId);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.tbCompanyName);
            this.Controls.Add(this.lblMobile1);
            this.Controls.Add(this.tbMobile1);
            this.Controls.Add(this.lblTelephone1);
            this.Controls.Add(this.tbTelephone1);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.tbMail);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.lblOpeningBalance);
            this.Controls.Add(this.tbOpeningBalance);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblPaymentType);
            this.Controls.Add(this.cbPaymentType);
            this.Controls.Add(this.lblBankName);
            this.Controls.Add(this.tbBankName);
            this.Controls.Add(this.lblBankAccountNumber);
            this.Controls.Add(this.tbBankAccountNumber);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.lblLastPurchase);
            this.Controls.Add(this.lblTotals);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.btnNext);
            this.Name = "FRM_Vendor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إضافة مورد جديد";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox tbId;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox tbCompanyName;
        private System.Windows.Forms.Label lblMobile1;
        private System.Windows.Forms.TextBox tbMobile1;
        private System.Windows.Forms.Label lblTelephone1;
        private System.Windows.Forms.TextBox tbTelephone1;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.TextBox tbMail;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lblOpeningBalance;
        private System.Windows.Forms.TextBox tbOpeningBalance;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.ComboBox cbPaymentType;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox tbBankName;
        private System.Windows.Forms.Label lblBankAccountNumber;
        private System.Windows.Forms.TextBox tbBankAccountNumber;
        private System.Windows.Forms.CheckBox chIsActive;
        private System.Windows.Forms.Label lblLastPurchase;
        private System.Windows.Forms.Label lblTotals;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Button btnNext;
    }
}
