/*
 * Edits or creates a single chart-of-accounts entry through AccountChartService. The constructor
 * fills the parent list and sets defaults for a new account. RefreshFields, called with an id,
 * switches the form to editing that account. Save validates the fields, rejects a name used by
 * another account, assigns an account number when needed and persists the entity. Delete needs a
 * loaded account.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Account : BaseForm
    {
        /// <summary>
        /// All reads and writes for this form go through this one service instance.
        /// </summary>
        private AccountChartService accountChartService = new AccountChartService();
        /// <summary>
        /// Null while creating a new account; set by RefreshFields when editing one.
        /// </summary>
        private AccountChart account;

        #region Singleton Pattern
        /// <summary>
        /// The single live instance, kept in the same way as the other singleton forms.
        /// </summary>
        private static FRM_Account frmAccount;

        public static FRM_Account getFRM_Account
        {
            get
            {
                if (frmAccount == null || frmAccount.IsDisposed)
                    frmAccount = new FRM_Account();
                return frmAccount;
            }
        }

        private static void frmAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmAccount)
                frmAccount = null;
        }
        #endregion

        public FRM_Account()
        {
            InitializeComponent();
            if (frmAccount == null || frmAccount.IsDisposed)
                frmAccount = this;
            FormClosed += frmAccount_FormClosed;
            // The parent combo shows "اختر ..." as its prompt.
            LoadComboBox(cbParent, accountChartService.get_ComboBox_ChartAccounts_Parents(), "اختر ...", false);
            // Defaults for a new account: active, with a parent, on the debit side.
            chIsActive.Checked = rbParentYes.Checked = rbDebit.Checked = true;
            // There is nothing to delete until RefreshFields loads an account.
            btnDelete.Enabled = false;
        }

        #region Events
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validate_Fields runs twice, once to test and once for the message text. Both calls
            // read the same unchanged controls.
            if (!string.IsNullOrEmpty(Validate_Fields()))
            {
                MessageBox.Show(Validate_Fields(), "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            string name = tbName.Text.Trim();
            // Id 0 stands for "no account yet", so the service checks the name against all
            // existing accounts.
            if (accountChartService.IsNameUsed(account == null ? 0 : account.Id, name))
            {
                MessageBox.Show("اسم الحساب موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Unboxes the combo value. Validation has already ensured a value is selected when
            // rbParentYes is checked.
            int? parentId = rbParentYes.Checked ? (int?)cbParent.SelectedValue : null;
            AccountChart item = account ?? new AccountChart { CreatedOn = DateTime.Now };
            // Must run before AccountChartId is overwritten below. It compares the stored parent
            // with the new one, and a new account or a moved account gets a fresh number.
            if (account == null || item.AccountChartId != parentId)
                item.Number = NewNumber(parentId);
            if (account != null)
                item.ModifiedOn = DateTime.Now;
            item.Name = name;
            // Safe to parse because Validate_Fields accepted the text as an integer of at least 1.
            item.Level = int.Parse(tbLevel.Text);
            item.AccountChartId = parentId;
            item.IsParent = chIsParent.Checked;
            item.IsActive = chIsActive.Checked;
            item.IsDebit = rbDebit.Checked;

            accountChartService.Save(item);
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The form closes only when ConfirmDelete returns true.
            if (ConfirmDelete("هل تريد حذف الحساب بالفعل ؟", () => accountChartService.Delete(account.Id)))
                Close();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Loads the account and shows its values in the form. Any later Save updates this entity
        /// instead of creating a new one.
        /// </summary>
        public void RefreshFields(int accountId)
        {
            account = accountChartService.Get(accountId);
            tbName.Text = account.Name;
            tbLevel.Text = account.Level.ToString();
            if (account.AccountChartId == null)
                rbParentNo.Checked = true;
            else
                cbParent.SelectedValue = account.AccountChartId.Value;
            chIsParent.Checked = account.IsParent;
            chIsActive.Checked = account.IsActive;
            // Checking rbCredit is enough for a credit account. A debit account leaves the radio
            // group as it already is.
            rbCredit.Checked = !account.IsDebit;
            btnDelete.Enabled = true;
        }

        private string Validate_Fields()
        {
            string ErrorText = string.Empty;

            if (string.IsNullOrEmpty(tbName.Text.Trim()))
                ErrorText += "اسم الحساب لا يجب أن يكون فارغا !" + Environment.NewLine;
            // Accepts only integers of 1 or more. Both "abc" and "0" add the same error line.
            if (!int.TryParse(tbLevel.Text, out int level) || level < 1)
                ErrorText += "مستوى الحساب يجب أن يكون رقما !" + Environment.NewLine;
            if (rbParentYes.Checked && cbParent.SelectedValue == null)
                ErrorText += "قم باختيار الحساب الأب !" + Environment.NewLine;

            return ErrorText;
        }

        /// <summary>The number of a new account: the next child number of the parent, or the next main account.</summary>
        private int NewNumber(int? parentId)
        {
            // A top-level account gets the highest Number among entries with no ParentID, plus 1.
            // For example, numbers 1, 2 and 5 give 6, and an empty chart gives 0 + 1 = 1.
            if (parentId == null)
                return accountChartService.getList_Of_ModelChartOfAccounts().Where(x => x.ParentID == null).Select(x => x.Number).DefaultIfEmpty(0).Max() + 1;
            AccountChart parent = accountChartService.Get(parentId.Value);
            // Passes "0" for a parent at level 1 and "00" for deeper parents to GetMaxChildNumber.
            return AccountChartService.GetMaxChildNumber(parent, parent.Level == 1 ? "0" : "00");
        }
        #endregion
    }
}
