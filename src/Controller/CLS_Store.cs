/*
 * Manages store records: it keeps a cached list of stores for combo boxes and lookups, and it
 * writes changes to the database. Adding a store runs in one Npgsql transaction. That transaction
 * first creates a hidden, non-deletable account under the inventory integration account, then
 * inserts the store linked to that account. Updating a store renames both the store and its linked
 * account in one transaction. After each successful write the cached list is reloaded, so later
 * reads see the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data;
using Z.Data.Model;
using Z.Core;
using Z.Core.Db;
using Z.Core.Models;
using Npgsql;
using System.Data;

namespace Advanced_JALDELIX.Controller
{
    class CLS_Store
    {
        /// <summary>
        /// Backing field for StoreList; it stays null until the first read loads it or a write
        /// replaces it.
        /// </summary>
        private List<Store> _StoreList { get; set; }
        public List<Store> StoreList
        {
            get {

                // Lazy load: the first read pulls every store through a short-lived Entity
                // Framework context, and later reads reuse that list until a write refreshes it.
                if (_StoreList == null)
                    using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
                    {
                        _StoreList = dbe.Stores.ToList();
                    }

                return _StoreList;
            }
            set { _StoreList = value; }
        }

        #region Company Store [Fill Function, AddNew , Update]

        /// <summary>
        /// Builds combo items from the cached list, showing the store name and carrying its Id as
        /// the value.
        /// </summary>
        internal List<ComboBoxItem<int>> get_ComboBox_Store()
        {
            return StoreList.Select(x => new ComboBoxItem<int>()
            {
                Display = x.Name.ToString(),
                Value = x.Id
            }).ToList();
        }

        /// <summary>
        /// Returns the new store's Id, or 0 if any step throws, in which case the transaction is
        /// rolled back and neither the account nor the store is kept.
        /// </summary>
        internal int add(string Name, string Number, string Address, string Tel1, string Tel2, string Tel3, bool isactive, DateTime dtpDate,double area)
        {
            NpgsqlConnection con = DbClass.InitNewCon();

            NpgsqlTransaction trans = con.BeginTransaction();

            try
            {
                IntegrationModel integrationAccounts = JournalEntryController.getIntegrationAccounts();
                // The inventory account is read inside the same transaction so that the new
                // account's number and level are derived from it.
                var inventoryAccount = AccountChartRepository.GetById(integrationAccounts.Inventory, con, trans);

                // Creates the store's own account as a child of the inventory account. For
                // example, if the inventory account's Level is 3, the new account gets Level 4.
                var accountChart = AccountChartRepository.Insert(new AccountChart()
                {
                    Name = Name,
                    Number = AccountChartService.GetMaxChildNumber(inventoryAccount,"00"),
                    Level = inventoryAccount.Level + 1,
                    AccountChartId = integrationAccounts.Inventory,
                    IsDebit = true,
                    IsParent = false,
                    IsActive = true,
                    AllowCostCenter = false,
                    ShowInIncomeStatement = false,
                    ShowInBalanceSheet = true,
                    ShowInShortFinancialPosition = false,
                    CreatedOn = DateTime.Now,
                    BranchId = null,
                    Description = string.Empty,
                    CanDelete = false,
                    IsHidden = true
                }, con, trans);

                // Links the store to the account just created through AccountChartId. That is why
                // the account must be inserted first.
                var store = StoreRepository.Insert(new Store()
                {
                    Name = Name,
                    Number = Number,
                    Address = Address,
                    Telephone1 = Tel1,
                    Telephone2 = Tel2,
                    Telephone3 = Tel3,
                    IsInActive = isactive,
                    DateStart = dtpDate,
                    Area = area,
                    AccountChartId = accountChart.Id
                }, con, trans);

                // Commits before the cache is refreshed, so the reload reads the committed rows.
                trans.Commit();
                con.Close();
                UpdateStoreListProperty();
                return store.Id;
            }
            catch
            {
                trans.Rollback();
                con.Close();
                return 0;
            }
        }

        internal int Update(int StoreID, string Name, string Number, string Address, string Tel1, string Tel2, string Tel3, bool isactive, DateTime dtpDate, double area)
        {
            NpgsqlConnection con = DbClass.InitNewCon();

            NpgsqlTransaction trans = con.BeginTransaction();

            try
            {
                // If no store has this Id, the following assignments throw; the catch then rolls
                // back and returns 0.
                var store = StoreRepository.GetById(StoreID, con, trans);

                store.Name = Name;
                store.Number = Number;
                store.Address = Address;
                store.Telephone1 = Tel1;
                store.Telephone2 = Tel2;
                store.Telephone3 = Tel3;
                store.IsInActive = isactive;
                store.DateStart = dtpDate;
                store.Area = area;
                StoreRepository.Update(store, con, trans);

                // Finds the account through the store's AccountChartId, so the account name stays
                // equal to the store name after an edit.
                var accountChart = AccountChartRepository.FirstOrDefault(new sAccountChart { Id = store.AccountChartId } , con, trans);
                accountChart.Name = Name;
                AccountChartRepository.Update(accountChart, con, trans);
                

                trans.Commit();
                con.Close();
                UpdateStoreListProperty();
                return store.Id;
            }
            catch
            {
                trans.Rollback();
                con.Close();
                return 0;
            }
        }

        /// <summary>
        /// Returns "Success" when the row was found and removed, and "Failed" when no store has
        /// this Id. Only the store row is removed here.
        /// </summary>
        public string Delete(int StoreID)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                string Status = "Failed";
                Store store = dbe.Stores.Find(StoreID);
                if (store != null)
                {
                    dbe.Stores.Remove(store);
                    dbe.SaveChanges();
                    // Reloads the cache with the same context that saved the delete.
                    UpdateStoreListProperty(dbe);
                    Status = "Success";
                }
                return Status;
            }
        }

        #endregion
        /// <summary>
        /// Reads from the cache rather than the database; returns null when the Id is not in the
        /// list.
        /// </summary>
        internal Store getCompanyStoreById(int StoreID)
        {
            return StoreList.Where(x => x.Id == StoreID).FirstOrDefault();
        }

        private void UpdateStoreListProperty(AdvancedJALDELIX_WinFormsEntities dbe)
        {
            StoreList = dbe.Stores.ToList();
        }

        /// <summary>
        /// Used after the Npgsql-based writes; it reloads the list through the repository instead
        /// of Entity Framework.
        /// </summary>
        private void UpdateStoreListProperty()
        {
            StoreList = StoreRepository.GetAll();
        }
        /// <summary>
        /// Gives the position of a store in the cached list, for selecting it in a list control.
        /// The last matching entry wins, and 0 is returned when there is no match. For example,
        /// with Ids [5, 8, 9], Id 8 gives 1 and Id 7 gives 0.
        /// </summary>
        public int getCompanyStoreIndex(int CompanyStoreId)
        {
            int index = 0;
            for (int i = 0; i < StoreList.Count; i++)
            {
                if (StoreList[i].Id == CompanyStoreId)
                {
                    index = i;
                }
            }
            return index;
        }
    }
}
