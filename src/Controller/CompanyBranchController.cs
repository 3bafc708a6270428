/*
 * Manages the company's branches behind a cached list. The list holds only the active branches of
 * the current company, ordered by name, and is refreshed after each write. Adding a branch also
 * creates its product defaults. These defaults point at the branch's sales, cost-of-goods-sold and
 * inventory accounts, found by matching account numbers against the integration settings. Deleting
 * a branch also removes every account chart row tied to it.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using Z.Data; 
using System.Data.Entity;
using Advanced_JALDELIX.Model; 
using Z.Data.Model; 
using Z.Data.Core;
using Z.Core.Models; 

namespace Advanced_JALDELIX.Controller
{
    class CompanyBranchController
    {
        public List<Branch> CompanyBranchList { get; set; }

        public CompanyBranchController()
        {
         UpdateCompanyBranchListProperty();
        }

        internal List<ComboBoxItem<int>> get_ComboBox_CompanyBranch()
        {
            return CompanyBranchList.Select(x => new ComboBoxItem<int>() { Display = x.Name.ToString(), Value = x.Id }).ToList();
        }

        internal int add(string Name, string Number, string Address, string Tel1, string Tel2, string Tel3, int CompanyId, bool isactive, DateTime dtpDate)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                Branch tblBranch = new Branch() { Name = Name, Number = Number, Address = Address, Telephone1 = Tel1, Telephone2 = Tel2, Telephone3 = Tel3, CompanyId = CompanyId, IsActive = isactive, DateEntered = dtpDate };
                dbe.Branches.Add(tblBranch);
                // The branch is saved first so that its generated Id exists before it is used for
                // the account lookup and the ProductDefault row.
                dbe.SaveChanges();



                // The query is filtered by the new branch's Id and re-run for each lookup. Each
                // account is matched by comparing its Number with the integration setting. An id
                // stays 0 when the branch has no account with that number.
                IQueryable<AccountChart> branchAccountCharts = dbe.AccountCharts.Where(x => x.BranchId == tblBranch.Id);
                int SalesID = 0;
                int CostOfGoedSoldID = 0;
                int InventoryID = 0;
                IntegrationModel accounts = JournalEntryController.getIntegrationAccounts();
                if (branchAccountCharts.FirstOrDefault(x => x.Number == accounts.Sales) != null)
                    SalesID = branchAccountCharts.FirstOrDefault(x => x.Number == accounts.Sales).Id;
                if (branchAccountCharts.FirstOrDefault(x => x.Number == accounts.CostofGoodsSold_Account) != null)
                    CostOfGoedSoldID = branchAccountCharts.FirstOrDefault(x => x.Number == accounts.CostofGoodsSold_Account).Id;
                if (branchAccountCharts.FirstOrDefault(x => x.Number == accounts.Inventory) != null)
                    InventoryID = branchAccountCharts.FirstOrDefault(x => x.Number == accounts.Inventory).Id;
                // The new branch gets one ProductDefault row with fixed starting values and the
                // three account ids found above, which may be 0.
                dbe.ProductDefaults.Add(new ProductDefault()
                {
                
                    BranchId = tblBranch.Id,
                    ProductOptionId = 1,
                  
                    SerialCount = 1,
                    MainUnitId = 2,
                    MainUnitName = "وحدة",
                    IsInActive = false,
                    ReOrderLimitAlarm = false,
                    IsWarrenty = false,
                    NoSalesAlert = false,
                    AccountIDSales = SalesID,
                    AccountIDSalesCost = CostOfGoedSoldID,
                    AccountIDStock = InventoryID,
                    IsDiscountable = false,
                    IsTaxable = false,
                    ExtraMoney = 0,
                    Weight = 0,
                    Length = 0 
                });
                // This second SaveChanges stores the ProductDefault row.
                dbe.SaveChanges();
                UpdateCompanyBranchListProperty();
                return tblBranch.Id;
            }
        }

        internal int Update(int BranchID, string Name, string Number, string Address, string Tel1, string Tel2, string Tel3, int CompanyId, bool isactive, DateTime dtpDate)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                Branch ListItem = dbe.Branches.Find(BranchID);
                if (ListItem != null)
                {
                    ListItem.Name = Name;
                    ListItem.Number = Number;
                    ListItem.Address = Address;
                    ListItem.Telephone1 = Tel1;
                    ListItem.Telephone2 = Tel2;
                    ListItem.Telephone3 = Tel3;
                    ListItem.IsActive = (isactive);
                    ListItem.CompanyId = (CompanyId);
                    ListItem.DateEntered = (dtpDate);
                    dbe.SaveChanges();
                    UpdateCompanyBranchListProperty();
                }
                // The result is 0 when no branch has this Id, otherwise the updated branch's Id.
                return ListItem?.Id ?? 0;
            }
        }

        public string Delete(int BranchID)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                string msg = "Failed";
                Branch tblBranch = dbe.Branches.Find(BranchID);
                if (tblBranch != null)
                {
                    IQueryable<AccountChart> branchAccountCharts = dbe.AccountCharts.Where(x => x.BranchId == tblBranch.Id);
                    // The branch's account chart rows are queued for removal before the branch
                    // itself. The single SaveChanges that follows commits both together.
                    dbe.AccountCharts.RemoveRange(branchAccountCharts);

                    dbe.Branches.Remove(tblBranch);
                    dbe.SaveChanges();
                    UpdateCompanyBranchListProperty();
                    msg = "Success";
                }
                return msg;
            }
        }

        internal Branch getCompanyBranchById(int BranchID)
        {
            return CompanyBranchList.Where(x => x.Id == BranchID).FirstOrDefault();
        }

        private void UpdateCompanyBranchListProperty()
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Company is eagerly included so that its navigation is available after the
                // context is disposed. Inactive branches and other companies' branches are left
                // out, so getCompanyBranchById cannot find them.
                CompanyBranchList = dbe.Branches.Include(c => c.Company).Where(x => x.CompanyId == WorkContext.CurrentCompany.Id && x.IsActive == true).OrderBy(x => x.Name).ToList();
            }
        }

        /// <summary>
        /// Searches the name-ordered cache and returns the position of the match. An Id that is not
        /// found gives 0, which is also the first branch's position.
        /// </summary>
        public int getCompanyBranchIndex(int CompanyBranchId)
        {
            int index = 0;
            for (int i = 0; i < CompanyBranchList.Count; i++)
            {
                if (CompanyBranchList[i].Id == CompanyBranchId)
                {
                    index = i;
                }
            }
            return index;
        }
    }
}
