namespace Advanced_JALDELIX.View
{
    partial class FRM_Account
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
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblParent = new System.Windows.Forms.Label();
            this.cbParent = new System.Windows.Forms.ComboBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.tbLevel = new System.Windows.Forms.TextBox();
            this.chIsParent = new System.Windows.Forms.CheckBox();
            this.chIsActive = new System.Windows.Forms.CheckBox();
            this.gbParent = new System.Windows.Forms.GroupBox();
            this.rbParentYes = new System.Windows.Forms.RadioButton();
            this.rbParentNo = new System.Windows.Forms.RadioButton();
            this.gbNature = new System.Windows.Forms.GroupBox();
            this.rbDebit = new System.Windows.Forms.RadioButton();
            this.rbCredit = new System.Windows.Forms.RadioButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gbParent.SuspendLayout();
            this.gbNature.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(300, 15);
            this.lblName.Size = new System.Drawing.Size(100, 21);
            this.lblName.Text = "اسم الحساب";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(20, 15);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(274, 20);
            // 
            // lblParent
            // 
            this.lblParent.Location = new System.Drawing.Point(300, 45);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new System.Drawing.Size(100, 21);
            this.lblParent.TabIndex = 0;
            this.lblParent.Text = "الحساب الأب";
            this.lblParent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbParent
            // 
            this.cbParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParent.Location = new System.Drawing.Point(20, 45);
            this.cbParent.Name = "cbParent";
            this.cbParent.Size = new System.Drawing.Size(274, 21);
            this.cbParent.TabIndex = 1;
            // 
            // lblLevel
            // 
            this.lblLevel.Location = new System.Drawing.Point(300, 75);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(100, 21);
            this.lblLevel.TabIndex = 2;
            this.lblLevel.Text = "المستوى";
            this.lblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel
            // 
            this.tbLevel.Location = new System.Drawing.Point(194, 75);
            this.tbLevel.Name = "tbLevel";
            this.tbLevel.Size = new System.Drawing.Size(100, 20);
            this.tbLevel.TabIndex = 3;
            // 
            // chIsParent
            // 
            this.chIsParent.Location = new System.Drawing.Point(250, 105);
            this.chIsParent.Name = "chIsParent";
            this.chIsParent.Size = new System.Drawing.Size(150, 21);
            this.chIsParent.TabIndex = 4;
            this.chIsParent.Text = "حساب أب (له فروع)";
            // 
            // chIsActive
            // 
            this.chIsActive.Location = new System.Drawing.Point(94, 105);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Size = new System.Drawing.Size(150, 21);
            this.chIsActive.TabIndex = 5;
            this.chIsActive.Text = "فعال";
            // 
            // gbParent
            // 
            this.gbParent.Controls.Add(this.rbParentYes);
            this.gbParent.Controls.Add(this.rbParentNo);
            this.gbParent.Location = new System.Drawing.Point(210, 135);
            this.gbParent.Name = "gbParent";
            this.gbParent.Size = new System.Drawing.Size(190, 55);
            this.gbParent.TabIndex = 6;
            this.gbParent.TabStop = false;
            this.gbParent.Text = "تابع لحساب أب";
            // 
            // rbParentYes
            // 
            this.rbParentYes.Location = new System.Drawing.Point(100, 22);
            this.rbParentYes.Name = "rbParentYes";
            this.rbParentYes.Size = new System.Drawing.Size(80, 21);
            this.rbParentYes.TabIndex = 0;
            this.rbParentYes.Text = "نعم";
            // 
            // rbParentNo
            // 
            this.rbParentNo.Location = new System.Drawing.Point(10, 22);
            this.rbParentNo.Name = "rbParentNo";
            this.rbParentNo.Size = new System.Drawing.Size(80, 21);
            this.rbParentNo.TabIndex = 1;
            this.rbParentNo.Text = "لا";
            // 
            // gbNature
            // 
            this.gbNature.Controls.Add(this.rbDebit);
            this.gbNature.Controls.Add(this.rbCredit);
            this.gbNature.Location = new System.Drawing.Point(10, 135);
            this.gbNature.Name = "gbNature";
            this.gbNature.Size = new System.Drawing.Size(190, 55);
            this.gbNature.TabIndex = 7;
            this.gbNature.TabStop = false;
            this.gbNature.Text = "طبيعة الحساب";
            // 
            // rbDebit
            // 
            this.rbDebit.Location = new System.Drawing.Point(100, 22);
            this.rbDebit.Name = "rbDebit";
            this.rbDebit.Size = new System.Drawing.Size(80, 21);
            this.rbDebit.TabIndex = 0;
            this.rbDebit.Text = "مدين";
            // 
            // rbCredit
            // 
            this.rbCredit.Location = new System.Drawing.Point(10, 22);
            this.rbCredit.Name = "rbCredit";
            this.rbCredit.Size = new System.Drawing.Size(80, 21);
            this.rbCredit.TabIndex = 1;
            this.rbCredit.Text = "دائن";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(325, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(240, 200);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FRM_Account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 235);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblParent);
            this.Controls.Add(this.cbParent);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.tbLevel);
            this.Controls.Add(this.chIsParent);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.gbParent);
            this.Controls.Add(this.gbNature);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Name = "FRM_Account";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بيانات الحساب";
            this.gbParent.ResumeLayout(false);
            this.gbNature.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblParent;
        public System.Windows.Forms.ComboBox cbParent;
        private System.Windows.Forms.Label lblLevel;
        public System.Windows.Forms.TextBox tbLevel;
        public System.Windows.Forms.CheckBox chIsParent;
        public System.Windows.Forms.CheckBox chIsActive;
        private System.Windows.Forms.GroupBox gbParent;
        public System.Windows.Forms.RadioButton rbParentYes;
        public System.Windows.Forms.RadioButton rbParentNo;
        private System.Windows.Forms.GroupBox gbNature;
        public System.Windows.Forms.RadioButton rbDebit;
        public System.Windows.Forms.RadioButton rbCredit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
