using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Advanced_JALDELIX.View
{
    partial class FRM_Currency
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
            this.tbSymbol = new TextBox();
            this.chIsActive = new CheckBox();
            this.btnFirst = new SimpleButton();
            this.btnPrevious = new SimpleButton();
            this.lblPosition = new Label();
            this.btnNext = new SimpleButton();
            this.btnLast = new SimpleButton();
            this.groupBox1 = new GroupBox();
            this.tbFilter = new TextBox();
            this.btnClear = new SimpleButton();
            this.dgvCurrencies = new DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrencies)).BeginInit();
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
            this.label10.Text = "اسم العملة";
            this.tbName.Location = new Point(140, 60);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(200, 20);
            this.label11.AutoSize = true;
            this.label11.Location = new Point(20, 89);
            this.label11.Text = "الرمز";
            this.tbSymbol.Location = new Point(140, 86);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new Size(200, 20);
            this.chIsActive.Location = new Point(140, 112);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Size = new Size(200, 20);
            this.chIsActive.Text = "نشط";
            this.btnFirst.Location = new Point(140, 145);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new Size(40, 28);
            this.btnFirst.Text = "<<";
            this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
            this.btnPrevious.Location = new Point(185, 145);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(40, 28);
            this.btnPrevious.Text = "<";
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            this.lblPosition.Location = new Point(230, 151);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new Size(60, 16);
            this.lblPosition.Text = "0 / 0";
            this.lblPosition.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNext.Location = new Point(295, 145);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(40, 28);
            this.btnNext.Text = ">";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnLast.Location = new Point(340, 145);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new Size(40, 28);
            this.btnLast.Text = ">>";
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            this.groupBox1.Controls.Add(this.tbFilter);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.dgvCurrencies);
            this.groupBox1.Location = new Point(12, 185);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(476, 250);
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
            this.dgvCurrencies.Location = new Point(10, 50);
            this.dgvCurrencies.Name = "dgvCurrencies";
            this.dgvCurrencies.Size = new Size(456, 190);
            this.dgvCurrencies.AllowUserToAddRows = false;
            this.dgvCurrencies.AllowUserToDeleteRows = false;
            this.dgvCurrencies.ReadOnly = true;
            this.dgvCurrencies.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrencies.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCurrencies.DoubleClick += new EventHandler(this.dgvCurrencies_DoubleClick);
            // 
            // FRM_Currency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 450);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSaveAndNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.groupBox1);
            this.Name = "FRM_Currency";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "العملات";
            this.Load += new EventHandler(this.FRM_Currency_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrencies)).EndInit();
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
        private TextBox tbSymbol;
        private CheckBox chIsActive;
        private SimpleButton btnFirst;
        private SimpleButton btnPrevious;
        private Label lblPosition;
        private SimpleButton btnNext;
        private SimpleButton btnLast;
        private GroupBox groupBox1;
        private TextBox tbFilter;
        private SimpleButton btnClear;
        private DataGridView dgvCurrencies;
    }
}
