/*
 * Manages vendor records for an accounting app. It keeps a cached vendor list ordered by name and
 * projects it into combo-box and grid rows, and it adds, updates and deletes vendors through the
 * UnitOfWork inherited from BaseService. Adding a vendor creates a child account under the
 * integration vendors account, saves the vendor, records an "Obv" transaction for its opening
 * balance and prepares the opening-balance journal entry, all in one database transaction. Update
 * changes the same records in place. After each successful write, UpdateVendorsProperty reloads
 * the cache so later lookups see the change. Balances are read from journal entry details through
 * a repository, and purchase figures are summed from PurchaseHeaders.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.Controller.Setting;
using DevExpress.XtraEditors;
using Z.Core.Models;
using Z.Data;
using Z.Data.Core;
using Z.Data.Model;
using Vendor = Z.Data.Model.Vendor;

namespace Advanced_JALDELIX.Controller
{
    public class VendorService : BaseService
    {
        #region Settings Vendors

        /// <summary>
        /// Backing store for the vendor cache. Null means the cache has not been loaded yet, so the
        /// next read of Vendors queries the database.
        /// </summary>
        private List<Vendor> _vendors { get; set; }
        public List<Vendor> Vendors
        {
            get
            {
                // Loads once per service instance. Later reads return the same list until the
                // setter or UpdateVendorsProperty replaces it.
                if (_vendors == null)
                {
                    using (AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities())
                    {
                        // The context is disposed when this using block ends, so the collections
                        // read later (purchase totals in getVendorList_For_DataGridView) are
                        // eager-loaded here with Include.
                        _vendors =
                            context.Vendors.Include(x => x.PurchaseHeaders).Include(x => x.AccountsPayableDetails)
                                .OrderBy(x => x.Name).ToList();
                    }
                }
                return _vendors;
            }
            // Lets UpdateVendorsProperty swap in a fresh list. Assigning null makes the next read
            // reload from the database.
            set { _vendors = value; }
        }

        #endregion
        #region Get for ComboBox

        /// <summary>
        /// Builds a fixed two-entry list whose values come from the CLS_PaymentType constants. The
        /// display texts are shown as written.
        /// </summary>
        internal List<ComboBoxItem<int>> get_ComboBox_VendorPaymentType()
        {
            List<ComboBoxItem<int>> result = new List<ComboBoxItem<int>>();

            result.Add(new ComboBoxItem<int>() { Display = "كاش فقط", Value = CLS_PaymentType.Cash });
            result.Add(new ComboBoxItem<int>() { Display = "كاش وآجل", Value = CLS_PaymentType.NonCash });

            return result.ToList();
        }

        internal List<ComboBoxItem<int>> get_ComboBox_Vendors()
        {
            // Each item shows the vendor name and carries the vendor Id as its value, in the
            // cache's name order.
            return
                Vendors.Select(x => new ComboBoxItem<int>() { Display = x.Name.ToString(), Value = x.Id })
                    .ToList();
        }
        #endregion

        #region VendorService Methods


       
        internal List<dgvCustomerOrVendor> getAllVendors_For_DataGridView()
        {
            // The Id is turned into a string because the grid row type holds ID as text.
            return Vendors.Select(x => new dgvCustomerOrVendor() { ID = x.Id.ToString(), Name = x.Name }).ToList();
        }
        /// <summary>
        /// Activity is the sum of TotalAfter over the vendor's cached purchases, so purchases of
        /// 100 and 250 give 350. Balance runs one journal-detail search per vendor through
        /// getVendorBalance, passing null for the connection and transaction.
        /// </summary>
        internal List<dgvVendorList> getVendorList_For_DataGridView()
        {
            return Vendors.Select(x => new dgvVendorList()
            {
                ID = x.Id.ToString(),
                Name = x.Name,
                Mobile = x.Mobile1,
                Activity = x.PurchaseHeaders.Sum(c => c.TotalAfter),
                Balance = getVendorBalance(x, null, null)
            }).ToList();
        }
        internal List<dgvVendorList> getVendorListIDs()
        {
            // Only ID is filled in. Every other column of the row keeps its default.
            return Vendors.Select(x => new dgvVendorList() { ID = x.Id.ToString() }).ToList();
        }
        internal bool IsVendorPresent_For_New(string name)
        {
            // Exact string equality against the cache, so the match is case-sensitive. True means
            // some vendor already uses the name, which blocks creating another with it.
            Vendor item = Vendors.Where(x => x.Name == name).FirstOrDefault();
            if (item != null)
            {
                return true;
            }
            return false;
        }
        internal int GetVendorIDbyVendorName(string vendorname)
        {
            // Returns the Id of the first cached vendor with that exact name, or 0 when none
            // matches.
            return Vendors.Where(x => x.Name == vendorname).FirstOrDefault()?.Id ?? 0;
        }
        internal bool IsVendorPresent_For_Update(int Id, string name)
        {
            // Leaves out the vendor being edited, so keeping its own name is not a clash. If
            // vendor 5 is named "A" and is saved as "A", the result is false; it becomes true only
            // if another vendor, say 7, is also named "A".
            Vendor item = Vendors.Where(x => x.Name == name && x.Id != Id).FirstOrDefault();
            if (item != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns (success, new vendor Id, error message). On success the message is empty; on
        /// failure the Id is 0 and the message is the exception text.
        /// </summary>
        internal Tuple<bool, long, string> add(string name, string address, string mobile1, string mail, double openingBalance, DateTime date, string bankName, string bankAccountNumber, string ZipCode2, string ZipCode1, string Area, string City, string CorrespondenceArea1, string CorrespondenceArea2, string CorrespondenceCity1, string CorrespondenceCity2, string CorrespondenceCountry1, string CorrespondenceCountry2, string CorrespondenceStreet1, string CorrespondenceStreet2, string Country, string Mobile2, string Telephone1, string Telephone2, bool isActive, string VendorCompany, string ShippingZipCode, string ShippingZipCode1, string ShippingArea, string ShippingCity, string ShippingArea1, string ShippingCity1, string ShippingCountry1, string ShippingCountry, string ShippingStreet1, string ShippingStreet, string ShippingMobile, string ShippingTelephone1, string ShippingTelephone, string ShippingMobile1, string ShippingMail1, string ShippingMail, int PaymentTypeID)
        {
            // One database transaction spans both SaveChanges calls, so a failure while posting
            // the journal entry also undoes the new vendor and its account.
            using (var dbContextTransaction = this.UnitOfWork.Database.BeginTransaction())
            {
                try
                {
                    // integrationAccounts.Vendors is the key of the parent account under which
                    // every vendor account is created.
                    IntegrationModel integrationAccounts = JournalEntryController.getIntegrationAccounts(this.UnitOfWork);
                    // If no account has that key, mainAccount is null. The property reads below
                    // then throw, which the catch turns into a rollback.
                    AccountChart mainAccount = this.UnitOfWork.AccountCharts.Find(integrationAccounts.Vendors);
                    // The new account is a leaf one level below the parent, so a parent at level 3
                    // gives level 4. Its number comes from GetMaxChildNumber for that parent.
                    AccountChart accountChart = new AccountChart()
                    {
                        Number = AccountChartService.GetMaxChildNumber(mainAccount, "0000"),
                        Name = name,
                        Level = mainAccount.Level + 1,
                        AccountChartId = integrationAccounts.Vendors,
                        IsParent = false,
                        IsActive = true,
                        ShowInIncomeStatement = false,
                        ShowInShortFinancialPosition = false,
                        ShowInBalanceSheet = false,
                        AllowCostCenter = false,
                        CreatedOn = DateTime.Now,
                        ModifiedOn = DateTime.Now,
                        Description = string.Empty,
                        BranchId = null,
                        IsDebit = true
                    };

                    // The account is attached through the AccountChart navigation property, so
                    // Entity Framework inserts both rows and sets the vendor's account key in the
                    // same save.
                    Vendor vendorEntity = this.UnitOfWork.Vendors.Add(new Vendor()
                    {
                        Name = name,
                        Address = address,
                        Mobile1 = mobile1,
                        Mail = mail,
                        ShippingZipCode = ShippingZipCode,
                        ShippingZipCode1 = ShippingZipCode1,
                        ShippingArea = ShippingArea,
                        ShippingCity = ShippingCity,
                        ShippingArea1 = ShippingArea1,
                        ShippingCity1 = ShippingCity1,
                        ShippingCountry1 = ShippingCountry1,
                        ShippingCountry = ShippingCountry,
                        ShippingStreet1 = ShippingStreet1,
                        ShippingStreet = ShippingStreet,
                        ShippingMobile = ShippingMobile,
                        ShippingTelephone1 = ShippingTelephone1,
                        ShippingTelephone = ShippingTelephone,
                        ShippingMobile1 = ShippingMobile1,
                        ShippingMail1 = ShippingMail1,
                        ShippingMail = ShippingMail,
                        OpeningBalance = openingBalance,
                        Date = date,
                        BankName = bankName,
                        BankAccountNumber = bankAccountNumber,
                        Area = Area,
                        City = City,
                        CorrespondenceArea1 = CorrespondenceArea1,
                        CorrespondenceArea2 = CorrespondenceArea2,
                        CorrespondenceCity1 = CorrespondenceCity1,
                        CorrespondenceCity2 = CorrespondenceCity2,
                        CorrespondenceCountry1 = CorrespondenceCountry1,
                        CorrespondenceCountry2 = CorrespondenceCountry2,
                        CorrespondenceStreet1 = CorrespondenceStreet1,
                        CorrespondenceStreet2 = CorrespondenceStreet2,
                        Country = Country,
                        Mobile2 = Mobile2,
                        Telephone1 = Telephone1,
                        Telephone2 = Telephone2,
                        ZipCode1 = ZipCode1,
                        ZipCode2 = ZipCode2,
                        IsActive = isActive,
                        CompanyName = VendorCompany,
                        PaymentTypeId = PaymentTypeID,
                        AccountChart = accountChart
                    });
                    // This save must come first: it generates vendorEntity.Id, which the
                    // transaction below uses as ActionId.
                    UnitOfWork.SaveChanges();

                    // Update and Delete find this record by the pair ActionType "Obv" and ActionId
                    // equal to the vendor Id. Both values must stay consistent across the three
                    // methods.
                    Transaction transaction = this.UnitOfWork.Transactions.Add(new Transaction()
                    {
                        ActionId = vendorEntity.Id,
                        ActionType = "Obv",
                        Date = vendorEntity.Date,
                        Amount = vendorEntity.OpeningBalance,
                        Description = "رصيد افتتاحى - مورد - " + vendorEntity.Name,
                        OtherDescription = ""
                    });

                    // Receives the saved vendor with its account attached, so the entry can refer
                    // to the new account.
                    JournalEntryController.PrepareJournalEntry_OpeningBalanceVendor(UnitOfWork, vendorEntity);
                    UnitOfWork.SaveChanges();
                    dbContextTransaction.Commit();
                    
                    // The cache is refreshed only after commit. A rolled-back add leaves the
                    // cached list unchanged.
                    UpdateVendorsProperty();
                    return new Tuple<bool, long, string>(true, vendorEntity.Id, "");
                }
                catch (Exception ex)
                {
                    // Any exception, including from either SaveChanges, undoes everything since
                    // BeginTransaction.
                    dbContextTransaction.Rollback();
                    return new Tuple<bool, long, string>(false, 0, ex.Message);
                }
            }
        }
        /// <summary>
        /// Returns the vendor Id on success. It returns 0 both when the vendor does not exist and
        /// when any step throws, so callers cannot tell the two cases apart.
        /// </summary>
        internal long Update(int VendorId, string name, string address, string mobile1, string mail, double openingBalance, DateTime date, string bankName, string bankAccountNumber, string ZipCode2, string ZipCode1, string Area, string City, string CorrespondenceArea1, string CorrespondenceArea2, string CorrespondenceCity1, string CorrespondenceCity2, string CorrespondenceCountry1, string CorrespondenceCountry2, string CorrespondenceStreet1, string CorrespondenceStreet2, string Country, string Mobile2, string Telephone1, string Telephone2, bool isActive, string VendorCompany, string ShippingZipCode, string ShippingZipCode1, string ShippingArea, string ShippingCity, string ShippingArea1, string ShippingCity1, string ShippingCountry1, string ShippingCountry, string ShippingStreet1, string ShippingStreet, string ShippingMobile, string ShippingTelephone1, string ShippingTelephone, string ShippingMobile1, string ShippingMail1, string ShippingMail, int PaymentTypeID)
        {
            using (var dbContextTransaction = this.UnitOfWork.Database.BeginTransaction())
            {
                try
                {
                    Vendor vendor = this.UnitOfWork.Vendors.Include(x =>x.AccountChart).SingleOrDefault(x => x.Id == VendorId);
                    // When no vendor has this Id, nothing is changed, but the empty transaction is
                    // still committed and 0 is returned.
                    if (vendor != null)
                    {

                        vendor.Name = name;
                        vendor.Address = address;
                        vendor.Mobile1 = mobile1;
                        vendor.Mail = mail;
                        vendor.ShippingZipCode = ShippingZipCode;
                        vendor.ShippingZipCode1 = ShippingZipCode1;
                        vendor.ShippingArea = ShippingArea;
                        vendor.ShippingCity = ShippingCity;
                        vendor.ShippingArea1 = ShippingArea1;
                        vendor.ShippingCity1 = ShippingCity1;
                        vendor.ShippingCountry1 = ShippingCountry1;
                        vendor.ShippingCountry = ShippingCountry;
                        vendor.ShippingStreet1 = ShippingStreet1;
                        vendor.ShippingStreet = ShippingStreet;
                        vendor.ShippingMobile = ShippingMobile;
                        vendor.ShippingTelephone1 = ShippingTelephone1;
                        vendor.ShippingTelephone = ShippingTelephone;
                        vendor.ShippingMobile1 = ShippingMobile1;
                        vendor.ShippingMail1 = ShippingMail1;
                        vendor.ShippingMail = ShippingMail;
                        vendor.OpeningBalance = openingBalance;
                        vendor.Date = date;
                        vendor.BankName = bankName;
                        vendor.BankAccountNumber = bankAccountNumber;
                        vendor.Area = Area;
                        vendor.City = City;
                        vendor.CorrespondenceArea1 = CorrespondenceArea1;
                        vendor.CorrespondenceArea2 = CorrespondenceArea2;
                        vendor.CorrespondenceCity1 = CorrespondenceCity1;
                        vendor.CorrespondenceCity2 = CorrespondenceCity2;
                        vendor.CorrespondenceCountry1 = CorrespondenceCountry1;
                        vendor.CorrespondenceCountry2 = CorrespondenceCountry2;
                        vendor.CorrespondenceStreet1 = CorrespondenceStreet1;
                        vendor.CorrespondenceStreet2 = CorrespondenceStreet2;
                        vendor.Country = Country;
                        vendor.Mobile2 = Mobile2;
                        vendor.Telephone1 = Telephone1;
                        vendor.Telephone2 = Telephone2;
                        vendor.ZipCode1 = ZipCode1;
                        vendor.ZipCode2 = ZipCode2;
                        vendor.IsActive = isActive;
                        vendor.CompanyName = VendorCompany;
                        vendor.PaymentTypeId = PaymentTypeID;

                        // Keeps the account's name in step with the vendor's name.
                        vendor.AccountChart.Name = name;

                        // An existing opening-balance record is updated in place. One is created
                        // only when none is found, so vendors saved without one get it here.
                        Transaction OpeningBalance = UnitOfWork.Transactions.FirstOrDefault(x => x.ActionType == "Obv" && x.ActionId == vendor.Id);

                        if (OpeningBalance == null)
                        {
                            this.UnitOfWork.Transactions.Add(new Transaction()
                            {
                                ActionId = vendor.Id,
                                ActionType = "Obv",
                                Date = vendor.Date,
                                Amount = vendor.OpeningBalance,
                                Description = "رصيد افتتاحى - مورد - " + vendor.Name,
                                OtherDescription = ""
                            });
                        }
                        else
                        {
                            OpeningBalance.Date = DateTime.Parse(vendor.Date.ToString());
                            OpeningBalance.Amount = vendor.OpeningBalance;
                            OpeningBalance.Description = "رصيد افتتاحى - مورد - " + vendor.Name;
                            OpeningBalance.OtherDescription = string.Empty;
                        }

                        // Posts the opening balance again from the updated vendor values, inside
                        // the same transaction as the field changes.
                        JournalEntryController.PrepareJournalEntry_OpeningBalanceVendor(UnitOfWork, vendor);
                    }

                    // A single save writes the vendor, account and transaction changes together.
                    UnitOfWork.SaveChanges();
                    dbContextTransaction.Commit();
                    UpdateVendorsProperty();
                    return vendor != null ? vendor.Id : 0;
                }
                catch
                {
                    // The exception is swallowed. Callers only see 0, and the cache is not
                    // refreshed.
                    dbContextTransaction.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns "Failed" when the vendor does not exist, a fixed message when it has purchases,
        /// and "Success" after removal. There is no try/catch, so exceptions reach the caller.
        /// </summary>
        public string Delete(int vendorId)
        {
            string returnMassege = "Failed";
            Vendor vendor = this.UnitOfWork.Vendors.Include(x => x.PurchaseHeaders)
                .Include(x => x.OpeningBalanceVendors)
                .SingleOrDefault(x => x.Id == vendorId);
            if (vendor != null)
            {
                // Any purchase at all blocks deletion, whatever its amount or state.
                if (vendor.PurchaseHeaders.Any())
                {
                    returnMassege  = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                }
                else
                {
                    // SingleOrDefault throws if more than one "Obv" record exists for this vendor.
                    Transaction Transaction = this.UnitOfWork.Transactions.SingleOrDefault(x => x.ActionType == "Obv" && x.ActionId == vendor.Id);
                    if (Transaction != null)
                    {
                        IntegrationModel accounts = JournalEntryController.getIntegrationAccounts(this.UnitOfWork);
                        JournalEntryHeader JEH = this.UnitOfWork.JournalEntryHeaders.FirstOrDefault(x => x.FinancialYearId == WorkContext.CurrentFinancialYear.Id && x.JournalEntryCategoryId == (int)JournalEntryCategoryEnum.OpenningBalance);

                        // The vendor's line and the capital line are each expected to appear at
                        // most once in that header.
                        JournalEntryDetail debit = this.UnitOfWork.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == vendor.AccountChartId);
                        JournalEntryDetail credit = this.UnitOfWork.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == accounts.Capital);

                        // Takes the vendor line's Credit off the capital line and writes the
                        // result to both Debit and AccountedDebit. For example, an AccountedDebit
                        // of 1000 and a vendor credit of 200 give 800 in both fields. The vendor
                        // line is then removed.
                        credit.Debit = credit.AccountedDebit = credit.AccountedDebit - debit.Credit;
                        this.UnitOfWork.JournalEntryDetails.Remove(debit);

                        this.UnitOfWork.Transactions.Remove(Transaction);
                    }

                    this.UnitOfWork.Vendors.Remove(vendor);
                    // One save covers the journal changes and the removal of the transaction and
                    // the vendor.
                    UnitOfWork.SaveChanges();

                    UpdateVendorsProperty();
                    returnMassege = "Success";
                }
            }
            return returnMassege;
        }

        internal Advanced_JALDELIX.Model.Vendor.PurchaseData get_LastPurchaseByVendorID(int id)
        {
            // Gives the purchase with the latest Date, or the default value when the vendor has no
            // purchases. This reads the database through the UnitOfWork, not the cache.
            return this.UnitOfWork.PurchaseHeaders
                          .Where(s => s.VendorId == id)
                          .OrderByDescending(s => s.Date)
                          .Select(x => new Advanced_JALDELIX.Model.Vendor.PurchaseData()
                          {
                              Date = x.Date,
                              Paid = x.Paid,
                              TotalAfter = x.TotalAfter,
                          })
                          .FirstOrDefault();
        }

        /// <summary>
        /// Sums AccountedCredit minus AccountedDebit over every journal detail on the vendor's
        /// account, so credits of 500 and debits of 200 give 300. The connection and transaction
        /// are only passed on to the repository search.
        /// </summary>
        public static double getVendorBalance(Vendor vendor, Npgsql.NpgsqlConnection con, Npgsql.NpgsqlTransaction trans)
        {
            var journalEntryDetails = JournalEntryDetailRepository.Search(new sJournalEntryDetail() { AccountChartId = vendor.AccountChartId }, con, trans);
            // Returns 0 when the account has no journal lines.
            if (!journalEntryDetails.Any())
                return 0;
            return journalEntryDetails.Sum(x => x.AccountedCredit - x.AccountedDebit);
        }
        internal double get_AllPaid(int id)
        {
            double Paid = 0;
            // The query runs when the loop enumerates it. The result is the total of Paid over all
            // of the vendor's purchases, or 0 when there are none.
            var purchasesHeader = this.UnitOfWork.PurchaseHeaders
                                        .Where(s => s.VendorId == id)
                                        .Select(x => new Advanced_JALDELIX.Model.Vendor.PurchaseData()
                                        {
                                            Paid = x.Paid,
                                            TotalAfter = x.TotalAfter,
                                        });
            foreach (var item in purchasesHeader)
            {
                Paid += item.Paid;
            }
            return Paid;
        }

        internal double get_AllCredit(int id)
        {
            double Paid = 0;
            double TotalAfter = 0;
            // The result is the sum of TotalAfter minus the sum of Paid. Purchases of 300 and 200
            // with 100 and 200 paid give 500 − 300 = 200.
            var purchasesHeader = this.UnitOfWork.PurchaseHeaders
                                        .Where(s => s.VendorId == id)
                                        .Select(x => new Advanced_JALDELIX.Model.Vendor.PurchaseData()
                                        {
                                            Paid = x.Paid,
                                            TotalAfter = x.TotalAfter,
                                        });
            foreach (var item in purchasesHeader)
            {
                Paid += item.Paid;
                TotalAfter += item.TotalAfter;
            }
            return TotalAfter - Paid;
        }

        internal List<PurchaseHeader> get_VendorUnPaidPurchases(int VendorId)
        {
            // Unpaid means IsFullPaid is false. Each purchase's Vendor is loaded with it.
            IQueryable<PurchaseHeader> PurchaseHeaders = this.UnitOfWork.PurchaseHeaders
                .Include(x => x.Vendor).Where(x => x.VendorId == VendorId && x.IsFullPaid == false);
            return PurchaseHeaders.ToList();
        }
        #endregion

        #region Update Property
        private void UpdateVendorsProperty()
        {
            // Reloads through the UnitOfWork context with the same includes and name ordering as
            // the lazy getter, so both paths give lists of the same shape.
            Vendors = this.UnitOfWork.Vendors.Include(x => x.PurchaseHeaders).Include(x=>x.AccountsPayableDetails).OrderBy(x => x.Name).ToList();
        }
        #endregion

        #region Helper Methods

        public int getVendorIndex(long VendorId)
        {
            // Starts at 0, so a missing Id gives the same result as the first vendor in the list.
            int index = 0;
            // The loop does not stop at a match. If an Id appeared more than once, the last
            // position would be returned.
            for (var i = 0; i < Vendors.Count; i++)
            {
                if (Vendors[i].Id == VendorId)
                {
                    index = i;
                }
            }
            return index;
        }

        public int getVendorId_By_OpeningBalanceId(long OpeningBalanceId)
        {
            int VendorId = 0;
            // Reads from a separate context that is disposed here. The result is 0 when no
            // opening-balance row has that Id.
            using (AdvancedJALDELIX_WinFormsEntities entities = new AdvancedJALDELIX_WinFormsEntities())
            {
                var item = entities.OpeningBalanceVendors.Where(x => x.Id == OpeningBalanceId).FirstOrDefault();
                if (item != null)
                {
                    VendorId = item.VendorId;
                }
            }
            return VendorId;
        }

        public Vendor getVendorById(int VendorId)
        {
            // Searches the cache, not the database. Returns null when the Id is not cached.
            return Vendors.Where(x => x.Id == VendorId).FirstOrDefault();
        }

        public List<Transaction> getVendorTransactionByVendorName(string Vendorname)
        {
            AdvancedJALDELIX_WinFormsEntities entities = new AdvancedJALDELIX_WinFormsEntities();
            // Matches on OtherDescription. The "Obv" records written by add and Update set that
            // field to an empty string, so they do not match a non-empty name.
            return entities.Transactions.Where(x => x.OtherDescription == Vendorname).ToList();
        }

        #endregion
    }
}
