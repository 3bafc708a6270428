using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Advanced_JALDELIX.View
{
    partial class FRM_Company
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
            this.btnNew = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnSaveAndNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.label10 = new Label();
            this.tbName = new TextBox();
            this.label11 = new Label();
            this.tbAddress = new TextBox();
            this.label12 = new Label();
            this.tbTel1 = new TextBox();
            this.label13 = new Label();
            this.tbTel2 = new TextBox();
            this.label14 = new Label();
            this.tbFax = new TextBox();
            this.label15 = new Label();
            this.tbMail = new TextBox();
            this.label16 = new Label();
            this.tbWebsite = new TextBox();
            this.label20 = new Label();
            this.tbFacebook = new TextBox();
            this.label21 = new Label();
            this.tbTwitter = new TextBox();
            this.label22 = new Label();
            this.tbField = new TextBox();
            this.label23 = new Label();
            this.tbLicence = new TextBox();
            this.label24 = new Label();
            this.cbCurrency = new ComboBox();
            this.label25 = new Label();
            this.tbCountry = new TextBox();
            this.label26 = new Label();
            this.dtpDate = new DateTimePicker();
            this.btnFirst = new SimpleButton();
            this.btnPrevious = new SimpleButton();
            this.lblPosition = new Label();
            this.btnNext = new SimpleButton();
            this.btnLast = new SimpleButton();
            this.groupBox1 = new GroupBox();
            this.tbFilter = new TextBox();
            this.btnClear = new SimpleButton();
            this.dgvCompanies = new DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanies)).BeginInit();
            this.SuspendLayout();
            this.btnNew.Location = new Point(12, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(90, 28);
            this.btnNew.Text = "جديد";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSave.Location = new Point(107, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 28);
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSaveAndNew.Location = new Point(202, 12);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new Size(90, 28);
            this.btnSaveAndNew.Text = "حفظ وجديد";
            this.btnSaveAndNew.Click += new EventHandler(this.btnSaveAndNew_Click);
            this.btnDelete.Location = new Point(297, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(90, 28);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Location = new Point(392, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 28);
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.label10.AutoSize = true;
            this.label10.Location = new Point(20, 63);
            this.label10.Text = "اسم الشركة";
            this.tbName.Location = new Point(120, 60);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(200, 20);
            this.label11.AutoSize = true;
            this.label11.Location = new Point(20, 89);
            this.label11.Text = "العنوان";
            this.tbAddress.Location = new Point(120, 86);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new Size(200, 20);
            this.label12.AutoSize = true;
            this.label12.Location = new Point(20, 115);
            this.label12.Text = "تليفون 1";
            this.tbTel1.Location = new Point(120, 112);
            this.tbTel1.Name = "tbTel1";
            this.tbTel1.Size = new Size(200, 20);
            this.label13.AutoSize = true;
            this.label13.Location = new Point(20, 141);
            this.label13.Text = "تليفون 2";
            this.tbTel2.Location = new Point(120, 138);
            this.tbTel2.Name = "tbTel2";
            this.tbTel2.Size = new Size(200, 20);
            this.label14.AutoSize = true;
            this.label14.Location = new Point(20, 167);
            this.label14.Text = "فاكس";
            this.tbFax.Location = new Point(120, 164);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new Size(200, 20);
            this.label15.AutoSize = true;
            this.label15.Location = new Point(20, 193);
            this.label15.Text = "البريد الالكترونى";
            this.tbMail.Location = new Point(120, 190);
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new Size(200, 20);
            this.label16.AutoSize = true;
            this.label16.Location = new Point(20, 219);
            this.label16.Text = "الموقع";
            this.tbWebsite.Location = new Point(120, 216);
            this.tbWebsite.Name = "tbWebsite";
            this.tbWebsite.Size = new Size(200, 20);
            this.label20.AutoSize = true;
            this.label20.Location = new Point(340, 63);
            this.label20.Text = "فيسبوك";
            this.tbFacebook.Location = new Point(440, 60);
            this.tbFacebook.Name = "tbFacebook";
            this.tbFacebook.Size = new Size(200, 20);
            this.label21.AutoSize = true;
            this.label21.Location = new Point(340, 89);
            this.label21.Text = "تويتر";
            this.tbTwitter.Location = new Point(440, 86);
            this.tbTwitter.Name = "tbTwitter";
            this.tbTwitter.Size = new Size(200, 20);
            this.label22.AutoSize = true;
            this.label22.Location = new Point(340, 115);
            this.label22.Text = "مجال العمل";
            this.tbField.Location = new Point(440, 112);
            this.tbField.Name = "tbField";
            this.tbField.Size = new Size(200, 20);
            this.label23.AutoSize = true;
            this.label23.Location = new Point(340, 141);
            this.label23.Text = "الترخيص";
            this.tbLicence.Location = new Point(440, 138);
            this.tbLicence.Name = "tbLicence";
            this.tbLicence.Size = new Size(200, 20);
            this.label24.AutoSize = true;
            this.label24.Location = new Point(340, 167);
            this.label24.Text = "العملة";
            this.cbCurrency.Location = new Point(440, 164);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.Size = new Size(200, 21);
            this.cbCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label25.AutoSize = true;
            this.label25.Location = new Point(340, 193);
            this.label25.Text = "الدولة";
            this.tbCountry.Location = new Point(440, 190);
            this.tbCountry.Name = "tbCountry";
            this.tbCountry.Size = new Size(200, 20);
            this.label26.AutoSize = true;
            this.label26.Location = new Point(340, 219);
            this.label26.Text = "تاريخ البداية";
            this.dtpDate.Location = new Point(440, 216);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(200, 20);
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.btnFirst.Location = new Point(250, 250);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new Size(40, 28);
            this.btnFirst.Text = "<<";
            this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
            this.btnPrevious.Location = new Point(295, 250);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(40, 28);
            this.btnPrevious.Text = "<";
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            this.lblPosition.Location = new Point(340, 256);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new Size(60, 16);
            this.lblPosition.Text = "0 / 0";
            this.lblPosition.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNext.Location = new Point(405, 250);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(40, 28);
            this.btnNext.Text = ">";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnLast.Location = new Point(450, 250);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new Size(40, 28);
            this.btnLast.Text = ">>";
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            this.groupBox1.Controls.Add(this.tbFilter);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.dgvCompanies);
            this.groupBox1.Location = new Point(12, 290);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(676, 230);
            this.groupBox1.Text = "بحث";
            this.tbFilter.Location = new Point(10, 20);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new Size(200, 20);
            this.tbFilter.KeyUp += new KeyEventHandler(this.tbFilter_KeyUp);
            this.btnClear.Location = new Point(215, 16);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(60, 28);
            this.btnClear.Text = "مسح";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.dgvCompanies.Location = new Point(10, 50);
            this.dgvCompanies.Name = "dgvCompanies";
            this.dgvCompanies.Size = new Size(656, 170);
            this.dgvCompanies.AllowUserToAddRows = false;
            this.dgvCompanies.AllowUserToDeleteRows = false;
            this.dgvCompanies.ReadOnly = true;
            this.dgvCompanies.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompanies.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCompanies.DoubleClick += new EventHandler(this.dgvCompanies_DoubleClick);
            // 
            // FRM_Company
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 530);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSaveAndNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbTel1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbTel2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbFax);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tbMail);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tbWebsite);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbFacebook);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.tbTwitter);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.tbField);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.tbLicence);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.cbCurrency);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.tbCountry);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.groupBox1);
            this.Name = "FRM_Company";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بيانات الشركة";
            this.Load += new EventHandler(this.FRM_Company_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SimpleButton btnNew;
        private SimpleButton btnSave;
        private SimpleButton btnSaveAndNew;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;
        private Label label10;
        private TextBox tbName;
        private Label label11;
        private TextBox tbAddress;
        private Label label12;
        private TextBox tbTel1;
        private Label label13;
        private TextBox tbTel2;
        private Label label14;
        private TextBox tbFax;
        private Label label15;
        private TextBox tbMail;
        private Label label16;
        private TextBox tbWebsite;
        private Label label20;
        private TextBox tbFacebook;
        private Label label21;
        private TextBox tbTwitter;
        private Label label22;
        private TextBox tbField;
        private Label label23;
        private TextBox tbLicence;
        private Label label24;
        private ComboBox cbCurrency;
        private Label label25;
        private TextBox tbCountry;
        private Label label26;
        private DateTimePicker dtpDate;
        private SimpleButton btnFirst;
        private SimpleButton btnPrevious;
        private Label lblPosition;
        private SimpleButton btnNext;
        private SimpleButton btnLast;
        private GroupBox groupBox1;
        private TextBox tbFilter;
        private SimpleButton btnClear;
        private DataGridView dgvCompanies;
    }
}
