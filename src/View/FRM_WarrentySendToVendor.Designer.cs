namespace Advanced_JALDELIX.View
{
    partial class FRM_WarrentySendToVendor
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
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabRecipt = new System.Windows.Forms.TabPage();
            this.dgvRecipt = new System.Windows.Forms.DataGridView();
            this.tabSend = new System.Windows.Forms.TabPage();
            this.dgvSend = new System.Windows.Forms.DataGridView();
            this.tabReciptFromVendor = new System.Windows.Forms.TabPage();
            this.dgvReciptFromVendor = new System.Windows.Forms.DataGridView();
            this.tabDelivered = new System.Windows.Forms.TabPage();
            this.dgvDelivered = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.cbEmployee = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpSendDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpExpectedRecipt = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.tbSendCost = new System.Windows.Forms.TextBox();
            this.btnSendToVendor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpReciptFromVendor = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.tbCostsFromVendor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbAdditionalCostsToVendor = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbDetails = new System.Windows.Forms.TextBox();
            this.btnReciptFromVendor = new System.Windows.Forms.Button();
            this.btnDeleteSend = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpDeliveryDate = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.tbCostFromCustomer = new System.Windows.Forms.TextBox();
            this.btnDeliverToCustomer = new System.Windows.Forms.Button();
            this.btnDeleteReciptFromVendor = new System.Windows.Forms.Button();
            this.btnDeleteDelivery = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReciptFromVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivered)).BeginInit();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabRecipt);
            this.tabs.Controls.Add(this.tabSend);
            this.tabs.Controls.Add(this.tabReciptFromVendor);
            this.tabs.Controls.Add(this.tabDelivered);
            this.tabs.Location = new System.Drawing.Point(12, 12);
            this.tabs.Name = "tabs";
            this.tabs.Size = new System.Drawing.Size(760, 440);
            // 
            // tabRecipt
            // 
            this.tabRecipt.Controls.Add(this.dgvRecipt);
            this.tabRecipt.Controls.Add(this.label1);
            this.tabRecipt.Controls.Add(this.cbEmployee);
            this.tabRecipt.Controls.Add(this.label2);
            this.tabRecipt.Controls.Add(this.dtpSendDate);
            this.tabRecipt.Controls.Add(this.label3);
            this.tabRecipt.Controls.Add(this.dtpExpectedRecipt);
            this.tabRecipt.Controls.Add(this.label4);
            this.tabRecipt.Controls.Add(this.tbSendCost);
            this.tabRecipt.Controls.Add(this.btnSendToVendor);
            this.tabRecipt.Name = "tabRecipt";
            this.tabRecipt.Text = "تم استلامه من العميل";
            // 
            // dgvRecipt
            // 
            this.dgvRecipt.Location = new System.Drawing.Point(6, 6);
            this.dgvRecipt.Name = "dgvRecipt";
            this.dgvRecipt.Size = new System.Drawing.Size(740, 250);
            this.dgvRecipt.AllowUserToAddRows = false;
            this.dgvRecipt.AllowUserToDeleteRows = false;
            this.dgvRecipt.ReadOnly = true;
            this.dgvRecipt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecipt.MultiSelect = false;
            this.dgvRecipt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // tabSend
            // 
            this.tabSend.Controls.Add(this.dgvSend);
            this.tabSend.Controls.Add(this.label5);
            this.tabSend.Controls.Add(this.dtpReciptFromVendor);
            this.tabSend.Controls.Add(this.label6);
            this.tabSend.Controls.Add(this.tbCostsFromVendor);
            this.tabSend.Controls.Add(this.label7);
            this.tabSend.Controls.Add(this.tbAdditionalCostsToVendor);
            this.tabSend.Controls.Add(this.label8);
            this.tabSend.Controls.Add(this.tbDetails);
            this.tabSend.Controls.Add(this.btnReciptFromVendor);
            this.tabSend.Controls.Add(this.btnDeleteSend);
            this.tabSend.Name = "tabSend";
            this.tabSend.Text = "تم ارساله للمورد";
            // 
            // dgvSend
            // 
            this.dgvSend.Location = new System.Drawing.Point(6, 6);
            this.dgvSend.Name = "dgvSend";
            this.dgvSend.Size = new System.Drawing.Size(740, 250);
            this.dgvSend.AllowUserToAddRows = false;
            this.dgvSend.AllowUserToDeleteRows = false;
            this.dgvSend.ReadOnly = true;
            this.dgvSend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSend.MultiSelect = false;
            this.dgvSend.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // tabReciptFromVendor
            // 
            this.tabReciptFromVendor.Controls.Add(this.dgvReciptFromVendor);
            this.tabReciptFromVendor.Controls.Add(this.label9);
            this.tabReciptFromVendor.Controls.Add(this.dtpDeliveryDate);
            this.tabReciptFromVendor.Controls.Add(this.label10);
            this.tabReciptFromVendor.Controls.Add(this.tbCostFromCustomer);
            this.tabReciptFromVendor.Controls.Add(this.btnDeliverToCustomer);
            this.tabReciptFromVendor.Controls.Add(this.btnDeleteReciptFromVendor);
            this.tabReciptFromVendor.Name = "tabReciptFromVendor";
            this.tabReciptFromVendor.Text = "تم استلامه من المورد";
            // 
            // dgvReciptFromVendor
            // 
            this.dgvReciptFromVendor.Location = new System.Drawing.Point(6, 6);
            this.dgvReciptFromVendor.Name = "dgvReciptFromVendor";
            this.dgvReciptFromVendor.Size = new System.Drawing.Size(740, 250);
            this.dgvReciptFromVendor.AllowUserToAddRows = false;
            this.dgvReciptFromVendor.AllowUserToDeleteRows = false;
            this.dgvReciptFromVendor.ReadOnly = true;
            this.dgvReciptFromVendor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReciptFromVendor.MultiSelect = false;
            this.dgvReciptFromVendor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // tabDelivered
            // 
            this.tabDelivered.Controls.Add(this.dgvDelivered);
            this.tabDelivered.Controls.Add(this.btnDeleteDelivery);
            this.tabDelivered.Name = "tabDelivered";
            this.tabDelivered.Text = "تم تسليمه الى العميل";
            // 
            // dgvDelivered
            // 
            this.dgvDelivered.Location = new System.Drawing.Point(6, 6);
            this.dgvDelivered.Name = "dgvDelivered";
            this.dgvDelivered.Size = new System.Drawing.Size(740, 250);
            this.dgvDelivered.AllowUserToAddRows = false;
            this.dgvDelivered.AllowUserToDeleteRows = false;
            this.dgvDelivered.ReadOnly = true;
            this.dgvDelivered.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDelivered.MultiSelect = false;
            this.dgvDelivered.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(640, 275);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "الموظف";
            // 
            // cbEmployee
            // 
            this.cbEmployee.Location = new System.Drawing.Point(440, 272);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new System.Drawing.Size(190, 21);
            this.cbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(640, 305);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "تاريخ الارسال";
            // 
            // dtpSendDate
            // 
            this.dtpSendDate.Location = new System.Drawing.Point(500, 302);
            this.dtpSendDate.Name = "dtpSendDate";
            this.dtpSendDate.Size = new System.Drawing.Size(130, 20);
            this.dtpSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(640, 335);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "الاستلام المتوقع";
            // 
            // dtpExpectedRecipt
            // 
            this.dtpExpectedRecipt.Location = new System.Drawing.Point(500, 332);
            this.dtpExpectedRecipt.Name = "dtpExpectedRecipt";
            this.dtpExpectedRecipt.Size = new System.Drawing.Size(130, 20);
            this.dtpExpectedRecipt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(640, 365);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "تكاليف الارسال";
            // 
            // tbSendCost
            // 
            this.tbSendCost.Location = new System.Drawing.Point(500, 362);
            this.tbSendCost.Name = "tbSendCost";
            this.tbSendCost.Size = new System.Drawing.Size(130, 20);
            this.tbSendCost.Text = "0";
            // 
            // btnSendToVendor
            // 
            this.btnSendToVendor.Location = new System.Drawing.Point(300, 360);
            this.btnSendToVendor.Name = "btnSendToVendor";
            this.btnSendToVendor.Size = new System.Drawing.Size(150, 23);
            this.btnSendToVendor.Text = "ارسال إلى المورد";
            this.btnSendToVendor.Click += new System.EventHandler(this.btnSendToVendor_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(640, 275);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "تاريخ الاستلام";
            // 
            // dtpReciptFromVendor
            // 
            this.dtpReciptFromVendor.Location = new System.Drawing.Point(500, 272);
            this.dtpReciptFromVendor.Name = "dtpReciptFromVendor";
            this.dtpReciptFromVendor.Size = new System.Drawing.Size(130, 20);
            this.dtpReciptFromVendor.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(640, 305);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "تكاليف الشحن من المورد";
            // 
            // tbCostsFromVendor
            // 
            this.tbCostsFromVendor.Location = new System.Drawing.Point(500, 302);
            this.tbCostsFromVendor.Name = "tbCostsFromVendor";
            this.tbCostsFromVendor.Size = new System.Drawing.Size(130, 20);
            this.tbCostsFromVendor.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(640, 335);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "تكاليف صيانة اضافية";
            // 
            // tbAdditionalCostsToVendor
            // 
            this.tbAdditionalCostsToVendor.Location = new System.Drawing.Point(500, 332);
            this.tbAdditionalCostsToVendor.Name = "tbAdditionalCostsToVendor";
            this.tbAdditionalCostsToVendor.Size = new System.Drawing.Size(130, 20);
            this.tbAdditionalCostsToVendor.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(640, 365);
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Text = "تفاصيل الصيانة";
            // 
            // tbDetails
            // 
            this.tbDetails.Location = new System.Drawing.Point(300, 362);
            this.tbDetails.Name = "tbDetails";
            this.tbDetails.Size = new System.Drawing.Size(330, 20);
            // 
            // btnReciptFromVendor
            // 
            this.btnReciptFromVendor.Location = new System.Drawing.Point(140, 300);
            this.btnReciptFromVendor.Name = "btnReciptFromVendor";
            this.btnReciptFromVendor.Size = new System.Drawing.Size(150, 23);
            this.btnReciptFromVendor.Text = "استلام من المورد";
            this.btnReciptFromVendor.Click += new System.EventHandler(this.btnReciptFromVendor_Click);
            // 
            // btnDeleteSend
            // 
            this.btnDeleteSend.Location = new System.Drawing.Point(140, 330);
            this.btnDeleteSend.Name = "btnDeleteSend";
            this.btnDeleteSend.Size = new System.Drawing.Size(150, 23);
            this.btnDeleteSend.Text = "إلغاء الارسال";
            this.btnDeleteSend.Click += new System.EventHandler(this.btnDeleteSend_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(640, 275);
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Text = "تاريخ التسليم";
            // 
            // dtpDeliveryDate
            // 
            this.dtpDeliveryDate.Location = new System.Drawing.Point(500, 272);
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.Size = new System.Drawing.Size(130, 20);
            this.dtpDeliveryDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(640, 305);
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Text = "مصاريف صيانة من العميل";
            // 
            // tbCostFromCustomer
            // 
            this.tbCostFromCustomer.Location = new System.Drawing.Point(500, 302);
            this.tbCostFromCustomer.Name = "tbCostFromCustomer";
            this.tbCostFromCustomer.Size = new System.Drawing.Size(130, 20);
            this.tbCostFromCustomer.Text = "0";
            // 
            // btnDeliverToCustomer
            // 
            this.btnDeliverToCustomer.Location = new System.Drawing.Point(300, 270);
            this.btnDeliverToCustomer.Name = "btnDeliverToCustomer";
            this.btnDeliverToCustomer.Size = new System.Drawing.Size(150, 23);
            this.btnDeliverToCustomer.Text = "تسليم إلى العميل";
            this.btnDeliverToCustomer.Click += new System.EventHandler(this.btnDeliverToCustomer_Click);
            // 
            // btnDeleteReciptFromVendor
            // 
            this.btnDeleteReciptFromVendor.Location = new System.Drawing.Point(300, 300);
            this.btnDeleteReciptFromVendor.Name = "btnDeleteReciptFromVendor";
            this.btnDeleteReciptFromVendor.Size = new System.Drawing.Size(150, 23);
            this.btnDeleteReciptFromVendor.Text = "إلغاء الاستلام";
            this.btnDeleteReciptFromVendor.Click += new System.EventHandler(this.btnDeleteReciptFromVendor_Click);
            // 
            // btnDeleteDelivery
            // 
            this.btnDeleteDelivery.Location = new System.Drawing.Point(300, 270);
            this.btnDeleteDelivery.Name = "btnDeleteDelivery";
            this.btnDeleteDelivery.Size = new System.Drawing.Size(150, 23);
            this.btnDeleteDelivery.Text = "إلغاء التسليم";
            this.btnDeleteDelivery.Click += new System.EventHandler(this.btnDeleteDelivery_Click);
            // 
            // FRM_WarrentySendToVendor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.tabs);
            this.Name = "FRM_WarrentySendToVendor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال الضمانات إلى المورد";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReciptFromVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivered)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabRecipt;
        private System.Windows.Forms.DataGridView dgvRecipt;
        private System.Windows.Forms.TabPage tabSend;
        private System.Windows.Forms.DataGridView dgvSend;
        private System.Windows.Forms.TabPage tabReciptFromVendor;
        private System.Windows.Forms.DataGridView dgvReciptFromVendor;
        private System.Windows.Forms.TabPage tabDelivered;
        private System.Windows.Forms.DataGridView dgvDelivered;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbEmployee;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpSendDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpExpectedRecipt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbSendCost;
        private System.Windows.Forms.Button btnSendToVendor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpReciptFromVendor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbCostsFromVendor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbAdditionalCostsToVendor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbDetails;
        private System.Windows.Forms.Button btnReciptFromVendor;
        private System.Windows.Forms.Button btnDeleteSend;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpDeliveryDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbCostFromCustomer;
        private System.Windows.Forms.Button btnDeliverToCustomer;
        private System.Windows.Forms.Button btnDeleteReciptFromVendor;
        private System.Windows.Forms.Button btnDeleteDelivery;
    }
}
