using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Advanced_JALDELIX.View
{
    partial class FRM_CompanyBranch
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
            this.tbNumber = new TextBox();
            this.label12 = new Label();
            this.tbAddress = new TextBox();
            this.label13 = new Label();
            this.tbTel1 = new TextBox();
            this.label14 = new Label();
            this.tbTel2 = new TextBox();
            this.label20 = new Label();
            this.tbTel3 = new TextBox();
            this.label21 = new Label();
            this.cbCompany = new ComboBox();
            this.label22 = new Label();
            this.dtpDate = new DateTimePicker();
            this.chIsActive = new CheckBox();
            this.btnFirst = new SimpleButton();
            this.btnPrevious = new SimpleButton();
            this.lblPosition = new Label();
            this.btnNext = new SimpleButton();
            this.btnLast = new SimpleButton();
            this.groupBox1 = new GroupBox();
            this.tbFilter = new TextBox();
            this.btnClear = new SimpleButton();
            this.dgvCompanyBranches = new DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyBranches)).BeginInit();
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
            this.label10.Text = "اسم الفرع";
            this.tbName.Location = new Point(120, 60);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(200, 20);
            this.label11.AutoSize = true;
            this.label11.Location = new Point(20, 89);
            this.label11.Text = "رقم الفرع";
            this.tbNumber.Location = new Point(120, 86);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new Size(200, 20);
            this.label12.AutoSize = true;
            this.label12.Location = new Point(20, 115);
            this.label12.Text = "العنوان";
            this.tbAddress.Location = new Point(120, 112);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new Size(200, 20);
            this.label13.AutoSize = true;
            this.label13.Location = new Point(20, 141);
            this.label13.Text = "تليفون 1";
            this.tbTel1.Location = new Point(120, 138);
            this.tbTel1.Name = "tbTel1";
            this.tbTel1.Size = new Size(200, 20);
            this.label14.AutoSize = true;
            this.label14.Location = new Point(20, 167);
            this.label14.Text = "تليفون 2";
            this.tbTel2.Location = new Point(120, 164);
            this.tbTel2.Name = "tbTel2";
            this.tbTel2.Size = new Size(200, 20);
            this.label20.AutoSize = true;
            this.label20.Location = new Point(340, 63);
            this.label20.Text = "تليفون 3";
            this.tbTel3.Location = new Point(440, 60);
            this.tbTel3.Name = "tbTel3";
            this.tbTel3.Size = new Size(200, 20);
            this.label21.AutoSize = true;
            this.label21.Location = new Point(340, 89);
            this.label21.Text = "الشركة";
            this.cbCompany.Location = new Point(440, 86);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new Size(200, 21);
            this.cbCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label22.AutoSize = true;
            this.label22.Location = new Point(340, 115);
            this.label22.Text = "تاريخ البداية";
            this.dtpDate.Location = new Point(440, 112);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(200, 20);
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.chIsActive.Location = new Point(440, 138);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Size = new Size(200, 20);
            this.chIsActive.Text = "نشط";
            this.btnFirst.Location = new Point(250, 200);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new Size(40, 28);
            this.btnFirst.Text = "<<";
            this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
            this.btnPrevious.Location = new Point(295, 200);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(40, 28);
            this.btnPrevious.Text = "<";
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            this.lblPosition.Location = new Point(340, 206);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new Size(60, 16);
            this.lblPosition.Text = "0 / 0";
            this.lblPosition.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNext.Location = new Point(405, 200);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(40, 28);
            this.btnNext.Text = ">";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnLast.Location = new Point(450, 200);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new Size(40, 28);
            this.btnLast.Text = ">>";
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            this.groupBox1.Controls.Add(this.tbFilter);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.dgvCompanyBranches);
            this.groupBox1.Location = new Point(12, 240);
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
            this.dgvCompanyBranches.Location = new Point(10, 50);
            this.dgvCompanyBranches.Name = "dgvCompanyBranches";
            this.dgvCompanyBranches.Size = new Size(656, 170);
            this.dgvCompanyBranches.AllowUserToAddRows = false;
            this.dgvCompanyBranches.AllowUserToDeleteRows = false;
            this.dgvCompanyBranches.ReadOnly = true;
            this.dgvCompanyBranches.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompanyBranches.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCompanyBranches.DoubleClick += new EventHandler(this.dgvCompanyBranches_DoubleClick);
            // 
            // FRM_CompanyBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSaveAndNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbTel1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbTel2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbTel3);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.cbCompany);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.groupBox1);
            this.Name = "FRM_CompanyBranch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "الفروع";
            this.Load += new EventHandler(this.FRM_CompanyBranch_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyBranches)).EndInit();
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
        private TextBox tbNumber;
        private Label label12;
        private TextBox tbAddress;
        private Label label13;
        private TextBox tbTel1;
        private Label label14;
        private TextBox tbTel2;
        private Label label20;
        private TextBox tbTel3;
        private Label label21;
        private ComboBox cbCompany;
        private Label label22;
        private DateTimePicker dtpDate;
        private CheckBox chIsActive;
        private SimpleButton btnFirst;
        private SimpleButton btnPrevious;
        private Label lblPosition;
        private SimpleButton btnNext;
        private SimpleButton btnLast;
        private GroupBox groupBox1;
        private TextBox tbFilter;
        private SimpleButton btnClear;
        private DataGridView dgvCompanyBranches;
    }
}
