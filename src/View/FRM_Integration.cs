/*
 * Lets the user choose which chart account each integration slot points to, such as cash, bank or
 * sales. Each slot gets a label and a drop-down built at runtime on pnlAccounts. DataRefresh
 * creates the controls and keeps the list of slots. btnSave_Click then reads the drop-downs back
 * by name into that list and sends it to AccountChartService. A static field keeps one live form
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Core.Models;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Integration : BaseForm
    {
        /// <summary>
        /// Maps each integration account name to its Arabic caption. Every name shown must have a
        /// key here, because the indexer throws KeyNotFoundException otherwise.
        /// </summary>
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "Assets", "الأصول" }, { "CurrentAssets", "الأصول المتداولة" }, { "FixedAssets", "الأصول الثابتة" }, { "Cash", "الصندوق" },
            { "Bank", "البنك" }, { "Inventory", "المخزون" }, { "Customers", "العملاء" }, { "Liabilities", "الخصوم" }, { "Vendors", "الموردون" },
            { "Equties", "حقوق الملكية" }, { "Capital", "رأس المال" }, { "DepositswithdrawalsOwner", "جارى المالك" }, { "Incomes", "الإيرادات" },
            { "Sales", "المبيعات" }, { "SalesReturn", "مردودات المبيعات" }, { "VendorAcquiredDiscount", "الخصم المكتسب" },
            { "CostofGoodsSold_Main", "تكلفة المبيعات" }, { "CostofGoodsSold_Account", "تكلفة البضاعة المباعة" }, { "PurchaseReturn", "مردودات المشتريات" },
            { "Expenses", "المصروفات" }, { "CustomerDiscountAllowed", "الخصم المسموح به" }, { "OtherIncome", "الإيرادات الأخرى" }
        };

        private AccountChartService accountChartService = new AccountChartService();
        /// <summary>
        /// Holds the slots DataRefresh kept. Save writes the chosen account ids back into these
        /// same objects.
        /// </summary>
        private List<AccountIntegration> integrationAccounts;

        #region Singleton Pattern
        private static FRM_Integration frmIntegration;

        /// <summary>
        /// Returns the live instance, or creates one when none exists or the stored one is
        /// disposed.
        /// </summary>
        public static FRM_Integration getFRM_Integration
        {
            get
            {
                if (frmIntegration == null || frmIntegration.IsDisposed)
                    frmIntegration = new FRM_Integration();
                return frmIntegration;
            }
        }

        private static void frmIntegration_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmIntegration)
                frmIntegration = null;
        }
        #endregion

        public FRM_Integration()
        {
            InitializeComponent();
            if (frmIntegration == null || frmIntegration.IsDisposed)
                frmIntegration = this;
            FormClosed += frmIntegration_FormClosed;
            DataRefresh();
        }

        #region Events
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each combo is found by the name "cb" plus AccountName that DataRefresh gave it, and
            // its selected value becomes the slot's account id.
            foreach (AccountIntegration account in integrationAccounts)
                account.AccountChartId = (int)((ComboBox)pnlAccounts.Controls["cb" + account.AccountName]).SelectedValue;
            accountChartService.updateIntegrationAccounts(integrationAccounts);
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
        }
        #endregion

        #region Methods
        /// <summary>A combo box (cb + the integration's name) of the accounts that allow entries for each integration that is one of them.</summary>
        private void DataRefresh()
        {
            List<ComboBoxItem<int>> accounts = accountChartService.get_ComboBox_ChartAccounts_AllowEntry();
            // A slot is kept only when its current account is among the allow-entry accounts.
            integrationAccounts = accountChartService.getIntegrationAccounts().Where(x => accounts.Any(a => a.Value == x.AccountChartId)).ToList();
            // Clearing the panel first stops a refresh from stacking a second set of controls on
            // top of the first.
            pnlAccounts.Controls.Clear();
            // Rows start at y 10 and are 30 pixels apart. The third slot, for example, sits at y
            // 70, with its label at y 73 so the text lines up with the combo.
            int y = 10;
            foreach (AccountIntegration account in integrationAccounts)
            {
                pnlAccounts.Controls.Add(new Label { Text = Captions[account.AccountName], Location = new Point(10, y + 3), AutoSize = true });
                // DropDownList stops free text, so SelectedValue is always one of the listed
                // account ids.
                ComboBox cb = new ComboBox { Name = "cb" + account.AccountName, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(200, y), Size = new Size(300, 21) };
                pnlAccounts.Controls.Add(cb);
                // The combo is preselected with the slot's current account and has no placeholder
                // entry.
                LoadComboBox(cb, accounts, "", false, account.AccountChartId);
                y += 30;
            }
        }
        #endregion
    }
}
