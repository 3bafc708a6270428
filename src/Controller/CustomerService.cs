/*
 * Serves customer data to the forms and keeps customer records, their ledger accounts and
 * opening-balance entries in step. Customers is an in-memory cache that CustomerRepository.GetAll
 * fills on first read and refills after each successful add, Update and Delete. The combo-box,
 * grid, duplicate-name, lookup and index helpers all read that one list. add and Update run on one
 * Npgsql connection and transaction, writing the account chart row, the customer row, the
 * opening-balance Transaction row and the journal entry together, and roll all of it back on any
 * exception. Delete and the invoice queries go through an Entity Framework context instead.
 */
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.Controller.Setting;
using Z.Core.Db;
using Z.Core.Models;
using System;
using System.Collections.Generic;
using Npgsql;
using System.Linq;
using Z.Data.Model;
using Z.Data;
using System.Data.Entity;

namespace Advanced_JALDELIX.Controller
{
    /// <summary>
    /// The cache is per instance, so once an instance has loaded Customers, writes made through
    /// another instance do not show up in it.
    /// </summary>
    public class CustomerService
    {
        /// <summary>
        /// Backing store for Customers, where null means not loaded yet; the getter uses that null
        /// as its load trigger.
        /// </summary>
        private List<Customer> _customers { get; set; }
        public List<Customer> Customers
        {
            get
            {
                // Loads only on first access. An empty list counts as loaded and is not fetched
                // again.
                if (_customers == null)
                    UpdateCustomersProperty();
                return _customers;
            }
            // Assigning null here makes the next read reload from the repository.
            set { _customers = value; }
        }


        /// <summary>
        /// Maps each cached customer to a combo item that shows Name and carries Id, in cache
        /// order. A customer with a null Name throws on ToString.
        /// </summary>
        internal List<ComboBoxItem<int>> get_ComboBox_Customers()
        {
            return Customers.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name.ToString(),
                Value = x.Id
            }).ToList();
        }

        /// <summary>
        /// Grid rows carry the Id converted to a string, plus the Name, in cache order.
        /// </summary>
        internal List<dgvCustomerOrVendor> getAllCustomers_For_DataGridView()
        {
            return Customers.Select(x => new dgvCustomerOrVendor()
            {
                ID = x.Id.ToString(),
                Name = x.Name,
            }
            ).ToList();

        }

        /// <summary>
        /// Fixed five entries valued 1 to 5. The chosen value is what add and Update store as
        /// SalePriceLevel, and what getPriceForCustomerbyLevel switches on.
        /// </summary>
        public List<ComboBoxItem<int>> get_ComboBox_CustomerLevel()
        {
            List<ComboBoxItem<int>> list = new List<ComboBoxItem<int>>();
            list.Add(new ComboBoxItem<int>
            {
                Display = " المستوى الأول ",
                Value = 1
            });
            list.Add(new ComboBoxItem<int>
            {
                Display = " المستوى الثانى ",
                Value = 2
            });
            list.Add(new ComboBoxItem<int>
            {
                Display = " المستوى الثالث ",
                Value = 3
            });
            list.Add(new ComboBoxItem<int>
            {
                Display = " المستوى الرابع ",
                Value = 4
            });
            list.Add(new ComboBoxItem<int>
            {
                Display = " المستوى الخامس ",
                Value = 5
            });
            return list;
        }

        /// <summary>
        /// Two entries valued by the CLS_PaymentType constants. The selected value reaches add and
        /// Update as PaymentTypeID.
        /// </summary>
        internal List<ComboBoxItem<int>> get_ComboBox_CustomerPaymentType()
        {
            List<ComboBoxItem<int>> list = new List<ComboBoxItem<int>>();
            list.Add(new ComboBoxItem<int>
            {
                Display = "كاش فقط",
                Value = CLS_PaymentType.Cash
            });
            list.Add(new ComboBoxItem<int>
            {
                Display = "كاش وآجل",
                Value = CLS_PaymentType.NonCash
            });
            return list.Select(x => x).ToList();
        }

        /// <summary>
        /// Mobile1, Activity and Balance are copied as stored on the cached rows and nothing is
        /// recomputed here, so Balance is as of the last cache load.
        /// </summary>
        internal List<dgvCustomerList> getCustomerList_For_DataGridView()
        {
            return Customers.Select(x => new dgvCustomerList()
            {
                ID = x.Id.ToString(),
                Name = x.Name,
                Mobile = x.Mobile1,
                Activity = x.Activity,
                Balance = x.Balance
            }
           ).ToList();

        }

        /// <summary>
        /// Checks the cache for a duplicate name. With no Id every customer counts; with an Id, the
        /// customer that has that Id is skipped so an edit can keep its own name. For example, if
        /// name "A" belongs to Id 7, IsCustomerPresent("A") is true and IsCustomerPresent("A", 7)
        /// is false. The string comparison is exact and case-sensitive.
        /// </summary>
        internal bool IsCustomerPresent(string name, int? Id = null)
        {
            var check = Customers.Where(x => x.Name == name && (!(Id.HasValue) || x.Id != Id.Value)).FirstOrDefault();
            if (check != null)
                return true;
            return false;
        }

        /// <summary>
        /// Creates the customer and its ledger account as one unit and returns the new customer Id.
        /// If any step throws, it returns 0 and the exception is swallowed.
        /// </summary>
        internal long add(string name, double additionaldiscount, string address, string mobile1, string mail, double openingBalance, DateTime date, string bankName, string bankAccountNumber, string ZipCode2, string ZipCode1, string Area, string City, string CorrespondenceArea1, string CorrespondenceArea2, string CorrespondenceCity1, string CorrespondenceCity2, string CorrespondenceCountry1, string CorrespondenceCountry2, string CorrespondenceStreet1, string CorrespondenceStreet2, string Country, string Mobile2, string Telephone1, string Telephone2, bool IsActive, string companyName, string ShippingZipCode, string ShippingZipCode1, string ShippingArea, string ShippingCity, string ShippingArea1, string ShippingCity1, string ShippingCountry1, string ShippingCountry, string ShippingStreet1, string ShippingStreet, string ShippingMobile, string ShippingTelephone1, string ShippingTelephone, string ShippingMobile1, string ShippingMail1, string ShippingMail, int PaymentTypeID, int DueLimitinDays, int customerLevel)
        {
            // Every repository and journal call below gets this same connection and transaction,
            // so they all commit or roll back together.
            NpgsqlConnection con = DbClass.InitNewCon();
            NpgsqlTransaction trans = con.BeginTransaction();
            try
            {
                // The integration accounts supply the parent account under which each customer
                // gets its own child account.
                var accounts = JournalEntryController.getIntegrationAccounts();
                var parent_account_chart = AccountChartRepository.GetById(accounts.Customers);
                // Next child number under that parent, with "0000" passed as the number format.
                var number = AccountChartService.GetMaxChildNumber(parent_account_chart, "0000");
                // The child sits one level below its parent. It is a debit-side, non-parent,
                // active account named after the customer, and its Id is stored on the customer
                // row as AccountChartId.
                AccountChart account_chart = AccountChartRepository.Insert(new AccountChart
                {
                    Number = number,
                    Name = name,
                    Level = parent_account_chart.Level + 1,
                    AccountChartId = accounts.Customers,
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
                }, con, trans);


                // The customer is inserted after the account so that AccountChartId can point at
                // it. The returned customer carries the generated Id used by the rows below.
                Customer customer = CustomerRepository.Insert(new Customer
                {
                    Name = name,
                    AdditionalDiscountPercent = additionaldiscount,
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
                    IsActive = IsActive,
                    CompanyName = companyName,
                    PaymentTypeID = PaymentTypeID,
                    SalePriceLevel = customerLevel,
                    DueLimitInDays = DueLimitinDays,
                    AccountChartId = account_chart.Id
                }, con, trans);

                // Records the opening balance as a Transaction keyed by action type "Obc" plus the
                // customer Id. Update and Delete find the row again by that same pair.
                TransactionRepository.Insert(new Transaction
                {
                    ActionId = customer.Id,
                    ActionType = "Obc",
                    Date = DateTime.Parse(customer.Date.ToString()),
                    Amount = customer.OpeningBalance,
                    Description = "رصيد افتتاحى - عميل - " + customer.Name,
                    OtherDescription = ""
                }, con, trans);

                // Posts the opening-balance journal entry inside the same transaction, once the
                // customer row and its account exist.
                JournalEntryController.PrepareJournalEntry_OpeningBalanceCustomer(con, trans, customer);

                // The cache is refreshed only after commit, so a rolled-back insert never appears
                // in Customers.
                trans.Commit();
                con.Close();
                UpdateCustomersProperty();
                return customer.Id;
            }
            catch
            {
                // Undoes the account chart, customer, transaction and journal inserts together and
                // leaves the cache as it was.
                trans.Rollback();
                con.Close();
                return 0;
            }
        }

        /// <summary>
        /// Rewrites every editable field of an existing customer, renames its ledger account, and
        /// re-syncs its opening-balance Transaction and journal entry in one database transaction.
        /// It returns the customer Id. When no customer has that Id, the empty transaction is still
        /// committed and 0 is returned; it also returns 0 if anything throws.
        /// </summary>
        internal long Update(int CustomerId, string name, double additionaldiscount, string address, string mobile1, string mail, double openingBalance, DateTime date, string bankName, string bankAccountNumber, string ZipCode2, string ZipCode1, string Area, string City, string CorrespondenceArea1, string CorrespondenceArea2, string CorrespondenceCity1, string CorrespondenceCity2, string CorrespondenceCountry1, string CorrespondenceCountry2, string CorrespondenceStreet1, string CorrespondenceStreet2, string Country, string Mobile2, string Telephone1, string Telephone2, bool IsActive, string companyName, string ShippingZipCode, string ShippingZipCode1, string ShippingArea, string ShippingCity, string ShippingArea1, string ShippingCity1, string ShippingCountry1, string ShippingCountry, string ShippingStreet1, string ShippingStreet, string ShippingMobile, string ShippingTelephone1, string ShippingTelephone, string ShippingMobile1, string ShippingMail1, string ShippingMail, int PaymentTypeID, int DueLimitinDays, int customerLevel)
        {
            NpgsqlConnection con = DbClass.InitNewCon();
            NpgsqlTransaction trans = con.BeginTransaction();
            try
            {
                Customer customer = CustomerRepository.GetById(CustomerId, con, trans);
                if (customer != null)
                {
                    customer.Name = name;
                    customer.AdditionalDiscountPercent = additionaldiscount;
                    customer.Address = address;
                    customer.Mobile1 = mobile1;
                    customer.Mail = mail;

                    customer.ShippingZipCode = ShippingZipCode;
                    customer.ShippingZipCode1 = ShippingZipCode1;
                    customer.ShippingArea = ShippingArea;
                    customer.ShippingCity = ShippingCity;
                    customer.ShippingArea1 = ShippingArea1;
                    customer.ShippingCity1 = ShippingCity1;
                    customer.ShippingCountry1 = ShippingCountry1;
                    customer.ShippingCountry = ShippingCountry;
                    customer.ShippingStreet1 = ShippingStreet1;
                    customer.ShippingStreet = ShippingStreet;
                    customer.ShippingMobile = ShippingMobile;
                    customer.ShippingTelephone1 = ShippingTelephone1;
                    customer.ShippingTelephone = ShippingTelephone;
                    customer.ShippingMobile1 = ShippingMobile1;
                    customer.ShippingMail1 = ShippingMail1;
                    customer.ShippingMail = ShippingMail;

                    customer.OpeningBalance = openingBalance;
                    customer.Date = date;
                    customer.BankName = bankName;
                    customer.BankAccountNumber = bankAccountNumber;

                    customer.Area = Area;
                    customer.City = City;

                    customer.CorrespondenceArea1 = CorrespondenceArea1;
                    customer.CorrespondenceArea2 = CorrespondenceArea2;
                    customer.CorrespondenceCity1 = CorrespondenceCity1;
                    customer.CorrespondenceCity2 = CorrespondenceCity2;
                    customer.CorrespondenceCountry1 = CorrespondenceCountry1;
                    customer.CorrespondenceCountry2 = CorrespondenceCountry2;
                    customer.CorrespondenceStreet1 = CorrespondenceStreet1;
                    customer.CorrespondenceStreet2 = CorrespondenceStreet2;
                    customer.Country = Country;
                    customer.Mobile2 = Mobile2;
                    customer.Telephone1 = Telephone1;
                    customer.Telephone2 = Telephone2;
                    customer.ZipCode1 = ZipCode1;
                    customer.ZipCode2 = ZipCode2;
                    customer.IsActive = IsActive;
                    customer.CompanyName = companyName;
                    customer.PaymentTypeID = PaymentTypeID;
                    customer.SalePriceLevel = customerLevel;
                    customer.DueLimitInDays = DueLimitinDays;

                    // Keeps the ledger account name equal to the customer name.
                    var account_chart = AccountChartRepository.GetById(customer.AccountChartId, con, trans);
                    account_chart.Name = name;

                    CustomerRepository.Update(customer, con, trans);
                    AccountChartRepository.Update(account_chart, con, trans);

                    // Looks up the existing opening-balance row by action type "Obc" and the
                    // customer Id.
                    var transaction = TransactionRepository.FirstOrDefault(new sTransaction
                    {
                        ActionType = "Obc",
                        ActionId = customer.Id
                    });

                    // If there is no row, one is created; otherwise the found row is overwritten.
                    // Either way, the customer ends up with a row holding the new date, amount and
                    // description.
                    if (transaction == null)
                    {
                        TransactionRepository.Insert(new Transaction
                        {
                            ActionId = customer.Id,
                            ActionType = "Obc",
                            Date = customer.Date,
                            Amount = customer.OpeningBalance,
                            Description = "رصيد افتتاحى - عميل - " + customer.Name,
                            OtherDescription = ""
                        }, con, trans);
                    }
                    else
                    {
                        transaction.Date = customer.Date;
                        transaction.Amount = customer.OpeningBalance;
                        transaction.Description = "رصيد افتتاحى - عميل - " + customer.Name;
                        transaction.OtherDescription = string.Empty;

                        TransactionRepository.Update(transaction, con, trans);
                    }

                    // Called after the customer row and the Transaction row are written, and
                    // passes the updated customer.
                    JournalEntryController.PrepareJournalEntry_OpeningBalanceCustomer(con, trans, customer);
                }

                trans.Commit();
                con.Close();
                // Reloads even when no customer matched, because the commit ran in that case too.
                UpdateCustomersProperty();
                return customer != null ? customer.Id : 0;
            }
            catch
            {
                trans.Rollback();
                con.Close();
                return 0;
            }
        }

        /// <summary>
        /// Deletes a customer through Entity Framework. It returns "Success"; "Failed" when the Id
        /// is not found; or an Arabic message saying the record is linked to other records when
        /// deletion is blocked.
        /// </summary>
        public string Delete(int personId)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                string result = "Failed";
                Customer tblcustomer = context.Customers.Find(personId);
                if (tblcustomer != null)
                {
                    // Any income or sales invoice that references the customer blocks deletion,
                    // and nothing is removed.
                    if (tblcustomer.Incomes.Count > 0 || tblcustomer.SalesInvoiceHeaders.Count > 0)
                    {
                        result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                    }
                    else
                    {
                        OpeningBalanceCustomer OpeningBalance = context.OpeningBalanceCustomers.Where(x => x.CustomerId == tblcustomer.Id).FirstOrDefault();
                        // SingleOrDefault expects at most one "Obc" row per customer and throws if
                        // there are more.
                        var transaction = context.Transactions.SingleOrDefault(x => x.ActionType == "Obc" && x.ActionId == tblcustomer.Id);
                        if (transaction != null)
                        {
                            var accounts = JournalEntryController.getIntegrationAccounts();

                            // Takes the customer's journal line by its account, then the capital
                            // line in the same journal header.
                            var JED_customer = context.JournalEntryDetails.SingleOrDefault(x => x.AccountChartId == tblcustomer.AccountChartId);
                            var JED_capital = context.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JED_customer.JournalEntryHeaderId && x.AccountChartId == accounts.Capital);
                            // Lowers the capital line's AccountedCredit by the customer line's
                            // Debit and writes the result to both Credit and AccountedCredit. The
                            // remaining credit then excludes the debit being removed. For example,
                            // capital credit 1000 and customer debit 300 leave 700 in both fields.
                            JED_capital.Credit = JED_capital.AccountedCredit -= JED_customer.Debit;
                            context.JournalEntryDetails.Remove(JED_customer);
                            context.Transactions.Remove(transaction);
                            if (OpeningBalance != null)
                                context.OpeningBalanceCustomers.Remove(OpeningBalance);
                        }

                        // The capital adjustment and all removals are written by the single
                        // SaveChanges call below.
                        context.Customers.Remove(tblcustomer);
                        context.SaveChanges();
                        UpdateCustomersProperty();
                        result = "Success";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the customer's newest sales invoice by Date, projected to its date, paid amount
        /// and total-after amount. Returns null when the customer has no invoices.
        /// </summary>
        internal Advanced_JALDELIX.Model.Customer.InvoiceData get_LastInvoiceeByCustomerID(int id)
        {
            var cn = new AdvancedJALDELIX_WinFormsEntities();
            return cn.SalesInvoiceHeaders
                .OrderByDescending(s => s.Date)
           .Where(s => s.CustomerId == id)
           .Select(x => new Advanced_JALDELIX.Model.Customer.InvoiceData()
           {
               Date = x.Date,
               Paid = x.Paid,
               TotalAfter = x.TotalAfter
           })
           .FirstOrDefault();
        }

        /// <summary>
        /// رصيد العميل الدائن بالسالب والمدين بالموجب
        /// </summary>
        public static double getCustomerBalance(Customer customer, NpgsqlConnection con, NpgsqlTransaction trans)
        {
            // Sums AccountedDebit minus AccountedCredit over every journal line on the customer's
            // account, using the caller's connection and transaction. For example, lines with
            // debit 500 and credit 200 give 300, and a net credit comes out negative.
            var list = JournalEntryDetailRepository.Search(new sJournalEntryDetail
            {
                AccountChartId = customer.AccountChartId,
            }, con, trans);

            if (!list.Any())
                return 0;
            else
                return list.Sum(x => x.AccountedDebit - x.AccountedCredit);
        }

        /// <summary>
        /// Returns the customer's invoices whose IsFullPaid is false. The Customer navigation is
        /// loaded eagerly so callers can read it from each header.
        /// </summary>
        internal List<SalesInvoiceHeader> get_CustomerUnPaidInvoices(int CustomerId)
        {
            DbContext db = new AdvancedJALDELIX_WinFormsEntities();
            var list = db.Set<SalesInvoiceHeader>()
                       .Include(x => x.Customer)
                       .Where(x => x.CustomerId == CustomerId && x.IsFullPaid == false);

            return list.ToList();
        }

        /// <summary>
        /// Total of Paid across all of the customer's sales invoices, or 0 when there are none.
        /// </summary>
        internal double get_AllPaid(int id)
        {
            var allpaid = (double)0;
            var cn = new AdvancedJALDELIX_WinFormsEntities();

            var All = cn.SalesInvoiceHeaders
           .Where(s => s.CustomerId == id)
           .Select(x => new Advanced_JALDELIX.Model.Customer.InvoiceData()
           {
               Paid = x.Paid,
               TotalAfter = x.TotalAfter
           });

            foreach (var item in All)
            {
                allpaid += item.Paid;
            }
            return allpaid;
        }
        /// <summary>
        /// Outstanding amount: the sum of TotalAfter minus the sum of Paid over the customer's
        /// invoices. For example, invoices of 1000 paid 400 and 500 paid 500 give 1500 - 900 = 600,
        /// and no invoices give 0.
        /// </summary>
        internal double get_AllCredit(int id)
        {
            var allpaid = (double)0;
            var totalafter = (double)0;
            var cn = new AdvancedJALDELIX_WinFormsEntities();

            var All = cn.SalesInvoiceHeaders
           .Where(s => s.CustomerId == id)
           .Select(x => new Advanced_JALDELIX.Model.Customer.InvoiceData()
           {
               Paid = x.Paid,
               TotalAfter = x.TotalAfter
           });

            foreach (var item in All)
            {
                allpaid += item.Paid;
                totalafter += item.TotalAfter;
            }
            return totalafter - allpaid;
        }


        /// <summary>
        /// The single place that reloads the cache; every successful write path calls it.
        /// </summary>
        private void UpdateCustomersProperty()
        {
            _customers = CustomerRepository.GetAll();
        }

        /// <summary>
        /// Returns the customer's position in the cache, for selecting the matching grid row or
        /// combo item. The loop keeps the last match, and when nothing matches the result is 0, the
        /// same as the first position.
        /// </summary>
        public int getCustomerIndex(long CustomerId)
        {
            int index = 0;
            for (int i = 0; i < Customers.Count; i++)
            {
                if (Customers[i].Id == CustomerId)
                    index = i;
            }
            return index;
        }

        /// <summary>
        /// Returns null when no cached customer has that Id.
        /// </summary>
        public Customer getCustomerById(int CustomerId)
        {
            return Customers.Where(x => x.Id == CustomerId).FirstOrDefault();
        }

        /// <summary>
        /// Picks the product's price column for levels 1 to 5, the values offered by
        /// get_ComboBox_CustomerLevel. Any other level, including 0, keeps the Level1Price default.
        /// For example, level 3 returns Level3Price and level 9 returns Level1Price.
        /// </summary>
        public static double getPriceForCustomerbyLevel(int CustomerLevel, View_Product modelproduct)
        {
            double price = (double)modelproduct.Level1Price;
            switch (CustomerLevel)
            {
                case 1: price = (double)modelproduct.Level1Price;
                    break;
                case 2: price = (double)modelproduct.Level2Price;
                    break;
                case 3: price = (double)modelproduct.Level3Price;
                    break;
                case 4: price = (double)modelproduct.Level4Price;
                    break;
                case 5: price = (double)modelproduct.Level5Price;
                    break;
            }
            return price;
        }

    }
}
