/*
 * Builds and maintains double-entry journal entries, each a header with debit and credit detail
 * lines. The instance methods serve the journal screen: they list, load, insert, update and delete
 * entries through the UnitOfWork context and save at once. The static Prepare methods work on the
 * Entity Framework context or the Npgsql connection and transaction that the caller passes in.
 * Each one finds the header tied to a document's transaction and category, or creates one numbered
 * by getMaxNumber, clears that header's old lines and writes new ones, with fixed accounts
 * resolved by getIntegrationAccounts. The opening balance methods share one header per financial
 * year and move a single capital line as customer, vendor and store balances change. Year,
 * company, branch, user and currency all come from WorkContext.
 */
using Advanced_JALDELIX.Model;
using System.Collections.Generic;
using System;
using Z.Core.Models;
using Z.Data;
using Z.Data.Model;
using Z.Data.Core;
using Reports;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Reports.BtwUdfs;
using System.Data.Common;
using System.Data;
using Npgsql;

namespace Advanced_JALDELIX.Controller
{
    /// <summary>
    /// The instance methods use the UnitOfWork member inherited from BaseService. The static
    /// methods work on the context or Npgsql connection and transaction they receive, or on the
    /// static repositories, so they can take part in the caller's unit of work.
    /// </summary>
    public class JournalEntryController : BaseService
    {
        /// <summary>
        /// Lists the journal categories for a combo box. NameAr is shown as the text and the
        /// category Id is kept as the value, in the order that
        /// JournalEntryCategoryRepository.GetAll returns them.
        /// </summary>
        internal List<ComboBoxItem<int>> get_ComboBox_JournalCategory()
        {
            return JournalEntryCategoryRepository.GetAll().Select(x => new ComboBoxItem<int> { Display = x.NameAr.ToString(), Value = x.Id }).ToList();
        }

        /// <summary>
        /// Feeds the journal grid. Any filter left null is passed through as null in the
        /// sJournalEntryHeader search object, and JournalEntryHeaderRepository.Search decides how
        /// nulls narrow the result. Each row keeps the header Id so that a selected row can be
        /// loaded again with GetById.
        /// </summary>
        internal List<dgvJournalEntry> getJournalEntries_For_DataGridView(DateTime? DateFrom = null, DateTime? DateTo = null, int? JournalEntryCategoryID = null)
        {
            var journalEntries = JournalEntryHeaderRepository.Search(new sJournalEntryHeader { Date_From = DateFrom, Date_To = DateTo, JournalEntryCategoryId = JournalEntryCategoryID });
            // Number and CategoryNumber become strings, and the date is formatted yyyy/MM/dd. In a
            // .NET custom date format the '/' stands for the current culture's date separator, so
            // the output may not contain literal slashes.
            return journalEntries.Select(x => new dgvJournalEntry
            {
                JournalEntryHeaderID = x.Id,
                Number = x.Number.ToString(),
                CategoryNumber = x.CategoryNumber.ToString(),
                Date = x.Date.ToString("yyyy/MM/dd"),
                Description = x.Description,
            }).ToList();
        }

        /// <summary>
        /// Loads one header with its detail lines and, for each line, its account, cost center and
        /// currency, so an edit form can show them without further queries. It returns null when no
        /// header has this Id, and SingleOrDefault throws if more than one does.
        /// </summary>
        internal JournalEntryHeader GetById(long Id)
        {
            return UnitOfWork.JournalEntryHeaders
                .Include(x => x.JournalEntryDetails.Select(c => c.AccountChart))
                .Include(x => x.JournalEntryDetails.Select(c => c.CostCenter))
                .Include(x => x.JournalEntryDetails.Select(c => c.Currency))
                .SingleOrDefault(x => x.Id == Id);
        }

        /// <summary>
        /// Inserts a new entry and returns the header Id read after SaveChanges. Any exception is
        /// swallowed and 0 is returned, whether it comes from a null argument, from validation or
        /// from the database. Callers must therefore treat 0 as failure.
        /// </summary>
        internal long add(JournalEntryHeader JEH, List<JournalEntryDetail> JED)
        {
            try
            {
                // The lines are attached to the header's collection so that one save writes the
                // header and its lines together, and each line takes the header's key.
                // JEH.JournalEntryDetails must already be a non-null collection; otherwise Add
                // throws and the method returns 0.
                foreach (var item in JED)
                {
                    JEH.JournalEntryDetails.Add(item);
                }
                UnitOfWork.JournalEntryHeaders.Add(JEH);
                // A single SaveChanges writes the header and all its lines, so a failure leaves
                // neither in the database.
                UnitOfWork.SaveChanges();
                return JEH.Id;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Saves edits by copying values onto the tracked database copy rather than attaching JEH.
        /// Only Date, Description, FinancialYearId, IsAutomatic and IsPosted are copied; Number,
        /// CategoryNumber and the category keep their stored values. When no header has JEH.Id,
        /// nothing on the entry changes and 0 is returned, but SaveChanges still runs and writes
        /// any other pending changes in UnitOfWork.
        /// </summary>
        internal long Update(JournalEntryHeader JEH, List<JournalEntryDetail> JED)
        {
            var db_JEH = UnitOfWork.JournalEntryHeaders.Include(c => c.JournalEntryDetails).FirstOrDefault(x => x.Id == JEH.Id);

            if (db_JEH != null)
            {
                db_JEH.Date = JEH.Date;
                db_JEH.Description = JEH.Description;
                db_JEH.FinancialYearId = JEH.FinancialYearId;
                db_JEH.IsAutomatic = JEH.IsAutomatic;
                db_JEH.IsPosted = JEH.IsPosted;

                List<long> existingIDs = JED.Select(x => x.Id).ToList();

                // Stored lines whose Id is missing from JED are removed from the set. That marks
                // them for deletion from the database, not just for detaching from the header.
                UnitOfWork.JournalEntryDetails.RemoveRange(db_JEH.JournalEntryDetails.Where(x => !existingIDs.Contains(x.Id)));

                foreach (var item in JED)
                {
                    // Id 0 marks a line added on the form. It goes into the tracked header's
                    // collection and is inserted on save.
                    if (item.Id == 0)
                    {
                        db_JEH.JournalEntryDetails.Add(item);
                    }
                    else
                    {
                        // Single throws when JED holds a non-zero Id that does not belong to this
                        // header. The exception is not caught here, so it stops the method before
                        // SaveChanges.
                        var DB_entity = db_JEH.JournalEntryDetails.Single(x => x.Id == item.Id);
                        // Amounts, currency, rate, description, cost center and account are copied
                        // onto the stored line; its link to the header is left as it is.
                        DB_entity.Debit = item.Debit;
                        DB_entity.AccountedDebit = item.AccountedDebit;
                        DB_entity.Credit = item.Credit;
                        DB_entity.AccountedCredit = item.AccountedCredit;
                        DB_entity.CurrencyId = item.CurrencyId;
                        DB_entity.CurrencyValue = item.CurrencyValue;
                        DB_entity.Description = item.Description;
                        DB_entity.CostCenterId = item.CostCenterId;
                        DB_entity.AccountChartId = item.AccountChartId;
                    }
                }
            }
            UnitOfWork.SaveChanges();
            return db_JEH?.Id ?? 0;
        }

        /// <summary>
        /// Writes the entry for money paid out to a vendor: cash is credited and the vendor's
        /// account is debited by TotalPaid. The header is looked up by transaction Id and the
        /// MoneyRecieptOut category, so saving the same payment again rewrites that entry instead
        /// of adding a second one. Nothing is saved here; the header and lines stay pending in
        /// unitOfWork until the caller saves it.
        /// </summary>
        internal static void PrepareJournalEntry_ReceiptOut(AdvancedJALDELIX_WinFormsEntities unitOfWork, Transaction tbltransaction, ReceiptOutHeader rh, Vendor vendor)
        {
            IntegrationModel accounts = getIntegrationAccounts();

            // Include loads the existing lines so that the else branch can remove all of them
            // before the new pair is added.
            var jeh = unitOfWork.JournalEntryHeaders.Include(x => x.JournalEntryDetails).FirstOrDefault(x => x.TransactionId == tbltransaction.Id && x.JournalEntryCategoryId == (int)JournalEntryCategoryEnum.MoneyRecieptOut);
            // A new header takes the next overall Number and the next Number within its category
            // for the current financial year. Both come from the repository overload of
            // getMaxNumber rather than from the overload that reads unitOfWork.
            if (jeh == null)
                jeh = unitOfWork.JournalEntryHeaders.Add(new JournalEntryHeader()
                {
                    Number = getMaxNumber(WorkContext.CurrentFinancialYear.Id),
                    CategoryNumber = getMaxNumber(WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.MoneyRecieptOut),
                    IsPosted = false,
                    JournalEntryCategoryId = (int)JournalEntryCategoryEnum.MoneyRecieptOut,
                    Date = rh.Date,
                    IsAutomatic = true,
                    WorkFieldId = 0,
                    TransactionId = tbltransaction.Id,
                    Description = "سند صرف نقدية - " + rh.Id + " - " + vendor.Name,

                    FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                    CompanyId = WorkContext.CurrentCompany.Id,
                    BranchId = WorkContext.CurrentBranch.Id,
                    UserId = WorkContext.CurrentUser.UserID,
                });
            else
            {
                // On a re-save only the description and date follow the receipt. Number,
                // CategoryNumber and the year, company, branch and user fields keep the values set
                // when the header was created.
                jeh.Description = "سند صرف نقدية - " + rh.Id + " - " + vendor.Name;
                jeh.Date = rh.Date;

                unitOfWork.JournalEntryDetails.RemoveRange(jeh.JournalEntryDetails);
            }

            // Both lines use the company currency at rate 1, so the accounted amounts equal the
            // plain amounts. For example, a receipt with TotalPaid 250 gives cash a credit of 250
            // and the vendor a debit of 250, which balances the entry.
            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = accounts.Cash,
                Description = "سند صرف نقدية - " + rh.Id + " - " + vendor.Name,
                Debit = 0,
                Credit = rh.TotalPaid,
                AccountedDebit = 0,
                AccountedCredit = rh.TotalPaid,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                CostCenterId = null,
                JournalEntryHeaderId = jeh.Id
            });

            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = vendor.AccountChartId,
                Description = "سند صرف نقدية - " + vendor.Name,
                Debit = rh.TotalPaid,
                Credit = 0,
                AccountedDebit = rh.TotalPaid,
                AccountedCredit = 0,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                CostCenterId = null,
                JournalEntryHeaderId = jeh.Id
            });

        }

        /// <summary>
        /// Writes the entry for money received from a customer, with the sides reversed from the
        /// payment entry: cash is debited and the customer's account is credited by TotalPaid. For
        /// example, TotalPaid 400 gives a cash debit of 400 and a customer credit of 400. The
        /// header is found or created by transaction Id and the MoneyRecieptIn category, and every
        /// change stays pending in unitOfWork.
        /// </summary>
        internal static void PrepareJournalEntry_ReceiptIn(AdvancedJALDELIX_WinFormsEntities unitOfWork, Transaction tbltransaction, ReceiptInHeader rh, Customer customer)
        {
            IntegrationModel accounts = getIntegrationAccounts();

            var jeh = unitOfWork.JournalEntryHeaders.Include(x => x.JournalEntryDetails).FirstOrDefault(x => x.TransactionId == tbltransaction.Id && x.JournalEntryCategoryId == (int)JournalEntryCategoryEnum.MoneyRecieptIn);
            if (jeh == null)
                jeh = unitOfWork.JournalEntryHeaders.Add(new JournalEntryHeader()
                {
                    Number = getMaxNumber(WorkContext.CurrentFinancialYear.Id),
                    CategoryNumber = getMaxNumber(WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.MoneyRecieptIn),
                    IsPosted = false,
                    JournalEntryCategoryId = (int)JournalEntryCategoryEnum.MoneyRecieptIn,
                    Date = rh.Date,
                    IsAutomatic = true,
                    WorkFieldId = 0,
                    TransactionId = tbltransaction.Id,
                    Description = "سند قبض - " + rh.Id + " - " + customer.Name,

                    FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                    CompanyId = WorkContext.CurrentCompany.Id,
                    BranchId = WorkContext.CurrentBranch.Id,
                    UserId = WorkContext.CurrentUser.UserID,
                });
            else
            {
                jeh.Description = "سند قبض - " + rh.Id + " - " + customer.Name;
                jeh.Date = rh.Date;

                // The old lines are marked for deletion in the set, and the two lines added below
                // replace them when the context is saved.
                unitOfWork.JournalEntryDetails.RemoveRange(jeh.JournalEntryDetails);
            }

            // Unlike the payment entry, these lines leave JournalEntryHeaderId unset. The link to
            // the header comes from adding them through jeh.JournalEntryDetails.
            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = accounts.Cash,
                Description = "سند قبض - " + rh.Id + " - " + customer.Name,
                Debit = rh.TotalPaid,
                Credit = 0,
                AccountedDebit = rh.TotalPaid,
                AccountedCredit = 0,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                CostCenterId = null
            });

            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = customer.AccountChartId,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                Description = "سند قبض - " + customer.Name,
                Debit = 0,
                Credit = rh.TotalPaid,
                AccountedDebit = 0,
                AccountedCredit = rh.TotalPaid,
                CostCenterId = null
            });

        }

        /// <summary>
        /// Deletes a header and its lines in one SaveChanges and returns the text Success or
        /// Failed. The lines are removed explicitly before the header rather than through a
        /// database cascade. When no header has this Id, db_Jeh is null and the next line throws;
        /// the catch turns that into Failed, the same as any database error.
        /// </summary>
        public string Delete(int Id)
        {
            try
            {
                var db_Jeh = UnitOfWork.JournalEntryHeaders.Include(c => c.JournalEntryDetails).FirstOrDefault(x => x.Id == Id);
                UnitOfWork.JournalEntryDetails.RemoveRange(db_Jeh.JournalEntryDetails);
                UnitOfWork.JournalEntryHeaders.Remove(db_Jeh);
                UnitOfWork.SaveChanges();
                return "Success";
            }
            catch
            {
                return "Failed";
            }
        }

        /// <summary>
        /// Passes the repository's next number straight through. A null JournalEntryCategoryID asks
        /// for the number across the whole year; any other value asks for the number within that
        /// category.
        /// </summary>
        internal static long getMaxNumber(int FinancialYearID, int? JournalEntryCategoryID = null)
        {
            return JournalEntryHeaderRepository.GetMaxNumber(FinancialYearID, JournalEntryCategoryID);
        }

        /// <summary>
        /// Runs the same repository lookup on the caller's Npgsql connection and transaction.
        /// </summary>
        internal static long getMaxNumber(NpgsqlConnection con, NpgsqlTransaction trans, int FinancialYearID, int? JournalEntryCategoryID = null)
        {
            return JournalEntryHeaderRepository.GetMaxNumber(con, trans, FinancialYearID, JournalEntryCategoryID);
        }

        /// <summary>
        /// Works out the next number from unitOfWork. Without a category it returns the largest
        /// Number plus one across the year's headers; with a category it returns the largest
        /// CategoryNumber plus one within that category. For example, if the year's Numbers run
        /// from 1 to 7 and the three headers in one category carry CategoryNumbers 1 to 3, the two
        /// calls return 8 and 4. With no matching header it returns 1.
        /// </summary>
        internal static long getMaxNumber(AdvancedJALDELIX_WinFormsEntities unitOfWork, int FinancialYearID, int? JournalEntryCategoryID = null)
        {
            // The null test on JournalEntryCategoryID sits inside the expression and is translated
            // into the query, so one query shape serves both cases. The query reads the database,
            // so headers added to unitOfWork but not yet saved are not counted.
            var queryCriteres = unitOfWork.JournalEntryHeaders.Where(x => x.FinancialYearId == FinancialYearID && (JournalEntryCategoryID == null ? true : x.JournalEntryCategoryId == JournalEntryCategoryID));
            // Any is checked first because in Entity Framework, Max over an empty set of
            // non-nullable values throws instead of returning 0.
            if (queryCriteres.Any())
                return queryCriteres.Max(x => JournalEntryCategoryID == null ? x.Number + 1 : x.CategoryNumber + 1);
            return 1;
        }

        /// <summary>
        /// Builds the account map by reflection. Each public property of IntegrationModel is set to
        /// the AccountChartId of the AccountIntegration row whose AccountName exactly equals the
        /// property's name. Single throws if a property has no matching row or more than one, so a
        /// new property on IntegrationModel needs a matching row in the table. Each property's type
        /// must accept the AccountChartId value, or SetValue throws. This overload reads through
        /// the given context.
        /// </summary>
        public static IntegrationModel getIntegrationAccounts(AdvancedJALDELIX_WinFormsEntities unitOfWork)
        {
            // The whole table is read here once, and each property then searches this in-memory
            // list, so the map needs one query however many properties there are.
            var accounts = unitOfWork.AccountIntegrations.ToList();
            var integrationModel = new IntegrationModel();
            PropertyInfo[] properties = typeof(IntegrationModel).GetProperties();
            foreach (var property in properties)
                property.SetValue(integrationModel, accounts.Single(x => x.AccountName == property.Name).AccountChartId);

            return integrationModel;
        }

        /// <summary>
        /// Applies the same reflection mapping to the rows from
        /// AccountIntegrationRepository.GetAll. Every caller in this class uses this overload,
        /// except the context version of PrepareJournalEntry_OpeningBalanceVendor.
        /// </summary>
        public static IntegrationModel getIntegrationAccounts()
        {
            var accounts = AccountIntegrationRepository.GetAll();
            var integrationModel = new IntegrationModel();
            PropertyInfo[] properties = typeof(IntegrationModel).GetProperties();
            foreach (var property in properties)
                property.SetValue(integrationModel, accounts.Single(x => x.AccountName == property.Name).AccountChartId);

            return integrationModel;
        }

        /// <summary>
        /// Inserts the year's opening balance header right away on the caller's connection and
        /// transaction, and returns the header that Insert gives back. The opening balance methods
        /// then use its Id for their detail lines. The header is dated at the start of the current
        /// financial year, has no transaction and no user, and is numbered within the
        /// OpenningBalance category.
        /// </summary>
        public static JournalEntryHeader PrepareJournalEntryHeader_OpeningBalance(NpgsqlConnection con, NpgsqlTransaction trans)
        {
            return JournalEntryHeaderRepository.Insert(new JournalEntryHeader()
            {
                JournalEntryCategoryId = (int)JournalEntryCategoryEnum.OpenningBalance,
                Number = getMaxNumber(con, trans, WorkContext.CurrentFinancialYear.Id),
                CategoryNumber = getMaxNumber(con, trans, WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.OpenningBalance),
                IsAutomatic = true,
                FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                CompanyId = WorkContext.CurrentCompany.Id,
                BranchId = WorkContext.CurrentBranch.Id,
                WorkFieldId = 0,
                Description = "رصيد افتتاحى",
                TransactionId = null,
                Date = WorkContext.CurrentFinancialYear.StartDate
            }, con, trans);
        }
        /// <summary>
        /// Does the same for a context: the header is added to unitOfWork and returned unsaved. Its
        /// numbers come from the getMaxNumber overload that reads unitOfWork.
        /// </summary>
        public static JournalEntryHeader PrepareJournalEntryHeader_OpeningBalance(AdvancedJALDELIX_WinFormsEntities unitOfWork)
        {
            return unitOfWork.JournalEntryHeaders.Add(new JournalEntryHeader()
            {
                JournalEntryCategoryId = (int)JournalEntryCategoryEnum.OpenningBalance,
                Number = getMaxNumber(unitOfWork, WorkContext.CurrentFinancialYear.Id),
                CategoryNumber = getMaxNumber(unitOfWork, WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.OpenningBalance),
                IsAutomatic = true,
                FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                CompanyId = WorkContext.CurrentCompany.Id,
                BranchId = WorkContext.CurrentBranch.Id,
                WorkFieldId = 0,
                Description = "رصيد افتتاحى",
                TransactionId = null,
                Date = WorkContext.CurrentFinancialYear.StartDate
            });
        }

        /// <summary>
        /// Writes the sales invoice entry and leaves it pending in unitOfWork. Each store that
        /// shipped goods is credited with the cost of what left it, and cost of goods sold is
        /// debited with the total cost. Sales is credited with TotalBefore, and the customer line
        /// is debited with TotalAfter and credited with Paid. A cash line is added only when Paid
        /// is positive, and a discount line only when TotalDiscount is positive. The header is
        /// keyed by transaction Id and the SalesInvoice category.
        /// </summary>
        public static void PrepareJournalEntry_SalesInvoice(AdvancedJALDELIX_WinFormsEntities unitOfWork, Transaction tbltransaction, SalesInvoiceHeader sh, List<SalesInvoiceDetail> sid, Customer customer)
        {
            var accounts = getIntegrationAccounts();
            // Include loads the existing lines so that all of them can be marked for removal
            // before the new set is built.
            var jeh = unitOfWork.JournalEntryHeaders.Include(x => x.JournalEntryDetails).FirstOrDefault(x => x.TransactionId == tbltransaction.Id && x.JournalEntryCategoryId == (int)JournalEntryCategoryEnum.SalesInvoice);
            if (jeh == null)
                jeh = unitOfWork.JournalEntryHeaders.Add(new JournalEntryHeader()
                {
                    Number = getMaxNumber(WorkContext.CurrentFinancialYear.Id),
                    CategoryNumber = getMaxNumber(WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.SalesInvoice),
                    IsPosted = false,
                    JournalEntryCategoryId = (int)JournalEntryCategoryEnum.SalesInvoice,
                    Date = sh.Date,
                    IsAutomatic = true,
                    WorkFieldId = 0,
                    TransactionId = tbltransaction.Id,
                    Description = "فاتورة بيع رقم " + sh.Id + " - " + customer.Name,

                    FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                    CompanyId = WorkContext.CurrentCompany.Id,
                    BranchId = WorkContext.CurrentBranch.Id,
                    UserId = WorkContext.CurrentUser.UserID,
                });
            else
            {
                // A re-saved invoice keeps its numbers; only the description and date follow it,
                // and all of its lines are rebuilt.
                jeh.Description = "فاتورة بيع رقم " + sh.Id + " - " + customer.Name;
                jeh.Date = sh.Date;

                unitOfWork.JournalEntryDetails.RemoveRange(jeh.JournalEntryDetails);
            }

            // Each distinct store in the invoice details gets one line, so an invoice that draws
            // twice from one store still produces a single line for it.
            foreach (int storeId in sid.Select(x => x.StoreId).Distinct())
            {
                // The cost comes from the transaction's stock rows, Credit times Price, not from
                // the invoice prices. For example, a store whose stock rows are 4 units at 2.5 and
                // 2 units at 5 is credited with 20. The cost of goods sold line sums the same
                // product over every stock row, so the two sides agree when every stock row's
                // store appears in the invoice details.
                var TotalCost = tbltransaction.Stocks.Where(x => x.StoreId == storeId).Sum(x => x.Credit * x.Price);
                // Find returns null for an unknown store id, and the next statement then throws on
                // store.AccountChartId.
                var store = unitOfWork.Stores.Find(storeId);
                // Apart from cost, the lines balance when TotalAfter plus TotalDiscount equals
                // TotalBefore. For example, TotalBefore 100, discount 10, TotalAfter 90 and Paid
                // 40 give debits of cost + 90 + 40 + 10 and credits of cost + 100 + 40, both equal
                // to cost + 140.
                jeh.JournalEntryDetails.Add(new JournalEntryDetail()
                {
                    AccountChartId = store.AccountChartId,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    Description = "فاتورة بيع رقم " + sh.Id + " - " + customer.Name,
                    Debit = 0,
                    Credit = TotalCost,
                    AccountedDebit = 0,
                    AccountedCredit = TotalCost,
                    CostCenterId = null
                });
            }

            //Store Cost Of Goods Sold
            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = accounts.CostofGoodsSold_Account,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                Description = "فاتورة بيع رقم " + sh.Id + " - " + customer.Name,
                Debit = tbltransaction.Stocks.Sum(x => x.Credit * x.Price),
                Credit = 0,
                AccountedDebit = tbltransaction.Stocks.Sum(x => x.Credit * x.Price),
                AccountedCredit = 0,
                CostCenterId = null
            });

            ///Income Account
            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = accounts.Sales,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                Description = "فاتورة بيع رقم " + sh.Id + " - " + customer.Name,
                Debit = 0,
                Credit = sh.TotalBefore,
                AccountedDebit = 0,
                AccountedCredit = sh.TotalBefore,
                CostCenterId = null
            });

            //Store Receivable Account
            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = customer.AccountChartId,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                Description = "فاتورة بيع رقم " + sh.Id + " - " + customer.Name,
                Debit = sh.TotalAfter,
                Credit = sh.Paid,
                AccountedDebit = sh.TotalAfter,
                AccountedCredit = sh.Paid,
                CostCenterId = null
            });

            //Store Payment
            if (sh.Paid > 0)
                jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = accounts.Cash,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                Description = "فاتورة بيع رقم " + sh.Id + " - " + customer.Name,
                Debit = sh.Paid,
                Credit = 0,
                AccountedDebit = sh.Paid,
                AccountedCredit = 0,
                CostCenterId = null
            });

            //Store Allowed Discount
            if (sh.TotalDiscount > 0)
                jeh.JournalEntryDetails.Add(new JournalEntryDetail()
                {
                    AccountChartId = accounts.CustomerDiscountAllowed,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    Description = "فاتورة بيع رقم " + sh.Id + " - " + customer.Name,
                    Debit = sh.TotalDiscount,
                    Credit = 0,
                    AccountedDebit = sh.TotalDiscount,
                    AccountedCredit = 0,
                    CostCenterId = null
                });
        }

        /// <summary>
        /// Writes the sales return entry, with the sides reversed from the invoice. Store accounts
        /// are debited with the cost of the goods coming back, and cost of goods sold is credited.
        /// SalesReturn is debited with TotalBefore, and the customer line is credited with
        /// TotalAfter and debited with Paid. Cash and discount lines are credited when Paid or
        /// TotalDiscount is positive. No Customer is passed in, so descriptions use sh.CustomerName
        /// and the account is found through sh.CustomerId.
        /// </summary>
        public static void PrepareJournalEntry_SalesInvoiceReturn(AdvancedJALDELIX_WinFormsEntities unitOfWork,
            Transaction tbltransaction, SalesInvoiceReturnHeader sh, List<SalesInvoiceReturnDetail> sid)
        {
            var accounts = getIntegrationAccounts();
            var jeh = unitOfWork.JournalEntryHeaders.Include(x => x.JournalEntryDetails).FirstOrDefault(x => x.TransactionId == tbltransaction.Id && x.JournalEntryCategoryId == (int)JournalEntryCategoryEnum.SalesInvoiceReturn);
            // A new header is numbered within the SalesInvoiceReturn category, apart from the
            // sales invoice sequence.
            if (jeh == null)
                jeh = unitOfWork.JournalEntryHeaders.Add(new JournalEntryHeader()
                {
                    Number = getMaxNumber(WorkContext.CurrentFinancialYear.Id),
                    CategoryNumber = getMaxNumber(WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.SalesInvoiceReturn),
                    IsPosted = false,
                    JournalEntryCategoryId = (int)JournalEntryCategoryEnum.SalesInvoiceReturn,
                    Date = sh.Date,
                    IsAutomatic = true,
                    WorkFieldId = 0,
                    TransactionId = tbltransaction.Id,
                    Description = "فاتورة مردود بيع رقم " + sh.Id + " - " + sh.CustomerName,

                    FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                    CompanyId = WorkContext.CurrentCompany.Id,
                    BranchId = WorkContext.CurrentBranch.Id,
                    UserId = WorkContext.CurrentUser.UserID,
                });
            else
            {
                // On a re-save, the description and date follow the return and the old lines are
                // marked for removal.
                jeh.Description = "فاتورة مردود بيع رقم " + sh.Id + " - " + sh.CustomerName;
                jeh.Date = sh.Date;

                unitOfWork.JournalEntryDetails.RemoveRange(jeh.JournalEntryDetails);
            }

            // Stores are split the same way as on the invoice, one line per distinct store in the
            // return details.
            foreach (int storeId in sid.Select(x => x.StoreId).Distinct())
            {
                // Returned goods enter the store, so the cost uses the stock rows' Debit side. For
                // example, 3 units back at price 8 give a store debit of 24.
                var TotalCost = tbltransaction.Stocks.Where(x => x.StoreId == storeId).Sum(x => x.Debit * x.Price);
                var store = unitOfWork.Stores.Find(storeId);
                // As with the invoice, the lines balance when TotalAfter plus TotalDiscount equals
                // TotalBefore. For example, TotalBefore 100, discount 10, TotalAfter 90 and Paid
                // 90 give debits of cost + 100 + 90 and credits of cost + 90 + 90 + 10, both cost
                // + 190.
                jeh.JournalEntryDetails.Add(new JournalEntryDetail()
                {
                    AccountChartId = store.AccountChartId,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    Description = "فاتورة مردود بيع رقم " + sh.Id + " - " + sh.CustomerName,
                    Credit = 0,
                    AccountedCredit = 0,
                    Debit = TotalCost,
                    AccountedDebit = TotalCost,
                    CostCenterId = null
                });
            }

            //Store Cost Of Goods Sold
            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = accounts.CostofGoodsSold_Account,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                Description = "فاتورة مردود بيع رقم " + sh.Id + " - " + sh.CustomerName,
                Debit = 0,
                AccountedDebit = 0,
                Credit = tbltransaction.Stocks.Sum(x => x.Debit * x.Price),
                AccountedCredit = tbltransaction.Stocks.Sum(x => x.Debit * x.Price),
                CostCenterId = null
            });

            ///Income Account
            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = accounts.SalesReturn,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                Description = "فاتورة مردود بيع رقم " + sh.Id + " - " + sh.CustomerName,
                Credit = 0,
                AccountedCredit = 0,
                Debit = sh.TotalBefore,
                AccountedDebit = sh.TotalBefore,
                CostCenterId = null
            });

            //Store Receivable Account
            jeh.JournalEntryDetails.Add(new JournalEntryDetail()
            {
                AccountChartId = unitOfWork.Customers.Find(sh.CustomerId).AccountChartId,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                Description = "فاتورة مردود بيع رقم " + sh.Id + " - " + sh.CustomerName,
                Debit = sh.Paid,
                AccountedDebit = sh.Paid,
                Credit = sh.TotalAfter,
                AccountedCredit = sh.TotalAfter,
                CostCenterId = null
            });

            //Store Payment
            if (sh.Paid > 0)
                jeh.JournalEntryDetails.Add(new JournalEntryDetail()
                {
                    AccountChartId = accounts.Cash,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    Description = "فاتورة مردود بيع رقم " + sh.Id + " - " + sh.CustomerName,
                    Debit = 0,
                    Credit = sh.Paid,
                    AccountedDebit = 0,
                    AccountedCredit = sh.Paid,
                    CostCenterId = null
                });

            //Store Allowed Discount
            if (sh.TotalDiscount > 0)
                jeh.JournalEntryDetails.Add(new JournalEntryDetail()
                {
                    AccountChartId = accounts.CustomerDiscountAllowed,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    Description = "فاتورة مردود بيع رقم " + sh.Id + " - " + sh.CustomerName,
                    Debit = 0,
                    Credit = sh.TotalDiscount,
                    AccountedDebit = 0,
                    AccountedCredit = sh.TotalDiscount,
                    CostCenterId = null
                });
        }

        /// <summary>
        /// Writes the purchase entry straight to the database through the repositories, on the
        /// caller's Npgsql connection and transaction. Each store is debited with the summed Total
        /// of its purchase lines, and the vendor line is credited with TotalAfter and debited with
        /// Paid. Cash is credited when Paid is positive, and acquired discount when TotalDiscount
        /// is positive. An existing header for this transaction and the Purchase category is
        /// updated, and its old lines are deleted before the new ones are inserted.
        /// </summary>
        public static void PrepareJournalEntry_Purchase(NpgsqlConnection con, NpgsqlTransaction trans, Transaction tbltransaction, PurchaseHeader ph, List<PurchaseDetail> pd, Vendor vendor)
        {
            IntegrationModel accounts = getIntegrationAccounts();

            // The header search and the new header's numbers go through repository overloads that
            // take no connection or transaction. The inserts, the update and the deletes below all
            // take con and trans.
            var jeh = JournalEntryHeaderRepository.Search(new sJournalEntryHeader { TransactionId = tbltransaction.Id, JournalEntryCategoryId = (int)JournalEntryCategoryEnum.Purchase }).FirstOrDefault();
            if (jeh == null)
            {
                // The header returned by Insert supplies the JournalEntryHeaderId for every detail
                // line inserted below.
                jeh = JournalEntryHeaderRepository.Insert(new JournalEntryHeader
                {
                    Number = getMaxNumber(WorkContext.CurrentFinancialYear.Id),
                    CategoryNumber = getMaxNumber(WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.Purchase),
                    IsPosted = false,
                    JournalEntryCategoryId = (int)JournalEntryCategoryEnum.Purchase,
                    TransactionId = tbltransaction.Id,
                    FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                    CompanyId = WorkContext.CurrentCompany.Id,
                    BranchId = WorkContext.CurrentBranch.Id,
                    WorkFieldId = 0,
                    Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                    IsAutomatic = true,
                    Date = ph.Date
                }, con, trans);
            }
            else
            {
                jeh.Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name;
                jeh.Date = ph.Date;

                // The header update is written inside trans before its lines are deleted and
                // inserted again.
                JournalEntryHeaderRepository.Update(jeh, con, trans);

                // The stored lines are read, then deleted one at a time by Id on con and trans,
                // before the new lines go in.
                var existingJED = JournalEntryDetailRepository.Search(new sJournalEntryDetail { JournalEntryHeaderId = jeh.Id });
                existingJED.ForEach(jed => JournalEntryDetailRepository.Delete(jed.Id, con, trans));
            }

            // Store cost here is the sum of the purchase lines' Total, not of stock rows. The
            // entry balances when the store totals equal TotalAfter plus TotalDiscount. For
            // example, lines totalling 100 with discount 10, TotalAfter 90 and Paid 30 give debits
            // of 100 + 30 and credits of 90 + 30 + 10, both 130.
            foreach (int storeId in pd.Select(x => x.StoreId).Distinct())
            {
                var TotalCost = pd.Where(x => x.StoreId == storeId).Sum(x => x.Total);
                var store = StoreRepository.GetById(storeId, con, trans);
                JournalEntryDetailRepository.Insert(new JournalEntryDetail
                {
                    AccountChartId = store.AccountChartId,
                    Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                    Debit = TotalCost,
                    Credit = 0,
                    AccountedDebit = TotalCost,
                    AccountedCredit = 0,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                }, con, trans);
            }

            // The vendor line carries both sides: a credit of TotalAfter for what is owed and a
            // debit of Paid for what was settled at once. Its net is TotalAfter minus Paid; with
            // 90 and 30, that leaves 60 owed.
            JournalEntryDetailRepository.Insert(new JournalEntryDetail
            {
                AccountChartId = vendor.AccountChartId,
                Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                Debit = ph.Paid,
                Credit = ph.TotalAfter,
                AccountedDebit = ph.Paid,
                AccountedCredit = ph.TotalAfter,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                CostCenterId = null,
                JournalEntryHeaderId = jeh.Id
            }, con, trans);

            // A purchase with nothing paid gets no cash line.
            if (ph.Paid > 0)
                JournalEntryDetailRepository.Insert(new JournalEntryDetail
                {
                    AccountChartId = accounts.Cash,
                    Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                    Debit = 0,
                    Credit = ph.Paid,
                    AccountedDebit = 0,
                    AccountedCredit = ph.Paid,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                }, con, trans);
            // Acquired discount is credited, and no line is written when TotalDiscount is zero.
            if (ph.TotalDiscount > 0)
                JournalEntryDetailRepository.Insert(new JournalEntryDetail
                {
                    AccountChartId = accounts.VendorAcquiredDiscount,
                    Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                    Debit = 0,
                    Credit = ph.TotalDiscount,
                    AccountedDebit = 0,
                    AccountedCredit = ph.TotalDiscount,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                }, con, trans);
        }

        /// <summary>
        /// Writes the same purchase entry on a context: the accounts and amounts match the
        /// connection version, but the header and lines are added to unitOfWork and stay unsaved
        /// until the caller saves it. The header lookup does not Include its lines, so old lines
        /// are found by querying JournalEntryDetails for the header's Id.
        /// </summary>
        public static void PrepareJournalEntry_Purchase(AdvancedJALDELIX_WinFormsEntities unitOfWork, Transaction tbltransaction, PurchaseHeader ph, List<PurchaseDetail> pd, Vendor vendor)
        {
            IntegrationModel accounts = getIntegrationAccounts();

            var jeh = unitOfWork.JournalEntryHeaders.FirstOrDefault(x => x.TransactionId == tbltransaction.Id && x.JournalEntryCategoryId == (int)JournalEntryCategoryEnum.Purchase);
            if (jeh == null)
            {
                jeh = unitOfWork.JournalEntryHeaders.Add(new JournalEntryHeader
                {
                    Number = getMaxNumber(WorkContext.CurrentFinancialYear.Id),
                    CategoryNumber = getMaxNumber(WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.Purchase),
                    IsPosted = false,
                    JournalEntryCategoryId = (int)JournalEntryCategoryEnum.Purchase,
                    TransactionId = tbltransaction.Id,
                    FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                    CompanyId = WorkContext.CurrentCompany.Id,
                    BranchId = WorkContext.CurrentBranch.Id,
                    WorkFieldId = 0,
                    Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                    IsAutomatic = true,
                    Date = ph.Date
                });
            }
            else
            {
                jeh.Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name;
                jeh.Date = ph.Date;

                // This query reads the database, so only stored lines are marked for removal;
                // lines added to the context but not yet saved are not touched.
                var jedets = unitOfWork.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == jeh.Id);
                unitOfWork.JournalEntryDetails.RemoveRange(jedets);
            }

            // Each distinct store is debited with the summed Total of its lines. For example,
            // lines of 40 and 60 for one store give a single debit of 100.
            foreach (int storeId in pd.Select(x => x.StoreId).Distinct())
            {
                var TotalCost = pd.Where(x => x.StoreId == storeId).Sum(x => x.Total);
                var store = unitOfWork.Stores.Find(storeId);
                // These lines carry no header Id and are linked through jeh.JournalEntryDetails,
                // which covers both a new header and a found one.
                jeh.JournalEntryDetails.Add(new JournalEntryDetail
                {
                    AccountChartId = store.AccountChartId,
                    Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                    Debit = TotalCost,
                    Credit = 0,
                    AccountedDebit = TotalCost,
                    AccountedCredit = 0,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null
                });
            }

            // The vendor line nets to TotalAfter minus Paid, the same as in the connection
            // version.
            jeh.JournalEntryDetails.Add(new JournalEntryDetail
            {
                AccountChartId = vendor.AccountChartId,
                Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                Debit = ph.Paid,
                Credit = ph.TotalAfter,
                AccountedDebit = ph.Paid,
                AccountedCredit = ph.TotalAfter,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                CostCenterId = null
            });
            if (ph.Paid > 0)
                jeh.JournalEntryDetails.Add(new JournalEntryDetail
                {
                    AccountChartId = accounts.Cash,
                    Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                    Debit = 0,
                    Credit = ph.Paid,
                    AccountedDebit = 0,
                    AccountedCredit = ph.Paid,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null
                });
            if (ph.TotalDiscount > 0)
                jeh.JournalEntryDetails.Add(new JournalEntryDetail
                {
                    AccountChartId = accounts.VendorAcquiredDiscount,
                    Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                    Debit = 0,
                    Credit = ph.TotalDiscount,
                    AccountedDebit = 0,
                    AccountedCredit = ph.TotalDiscount,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null
                });
        }

        /// <summary>
        /// Writes the purchase return entry, with the sides reversed from the purchase. Each store
        /// is credited with the summed Total of its returned lines, and the vendor line is debited
        /// with TotalAfter and credited with Paid. Cash is debited with Paid and acquired discount
        /// is debited with TotalDiscount, each only when positive. The entry balances when the
        /// store totals equal TotalAfter plus TotalDiscount, and every change stays pending in
        /// unitOfWork.
        /// </summary>
        public static void PrepareJournalEntry_PurchaseReturn(AdvancedJALDELIX_WinFormsEntities unitOfWork, Transaction tbltransaction, PurchaseReturnHeader ph, List<PurchaseReturnDetail> pd, Vendor vendor)
        {
            IntegrationModel accounts = getIntegrationAccounts();

            var jeh = unitOfWork.JournalEntryHeaders.FirstOrDefault(x => x.TransactionId == tbltransaction.Id && x.JournalEntryCategoryId == (int)JournalEntryCategoryEnum.PurchaseReturn);
            if (jeh == null)
            {
                jeh = unitOfWork.JournalEntryHeaders.Add(new JournalEntryHeader
                {
                    Number = getMaxNumber(WorkContext.CurrentFinancialYear.Id),
                    CategoryNumber = getMaxNumber(WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.PurchaseReturn),
                    IsPosted = false,
                    JournalEntryCategoryId = (int)JournalEntryCategoryEnum.PurchaseReturn,
                    TransactionId = tbltransaction.Id,
                    FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                    CompanyId = WorkContext.CurrentCompany.Id,
                    BranchId = WorkContext.CurrentBranch.Id,
                    WorkFieldId = 0,
                    Description = "فاتورة مردود شراء رقم " + ph.Id + " - " + vendor.Name,
                    IsAutomatic = true,
                    Date = ph.Date
                });
            }
            else
            {
                jeh.Description = "فاتورة مردود شراء رقم " + ph.Id + " - " + vendor.Name;
                jeh.Date = ph.Date;

                // ToList reads the stored lines at this point, so RemoveRange receives a fixed
                // list.
                List<JournalEntryDetail> jedets = unitOfWork.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == jeh.Id).ToList();
                unitOfWork.JournalEntryDetails.RemoveRange(jedets);
            }

            // For example, returned lines of 30 and 20 from one store produce one credit of 50 to
            // that store's account.
            foreach (int storeId in pd.Select(x => x.StoreId).Distinct())
            {
                var TotalCost = pd.Where(x => x.StoreId == storeId).Sum(x => x.Total);
                var store = unitOfWork.Stores.Find(storeId);
                // These lines are added to the JournalEntryDetails set with JournalEntryHeaderId
                // set to jeh.Id, rather than through the header's collection.
                unitOfWork.JournalEntryDetails.Add(new JournalEntryDetail
                {
                    AccountChartId = store.AccountChartId,
                    Description = "فاتورة مردود شراء رقم " + ph.Id + " - " + vendor.Name,
                    Debit = 0,
                    Credit = TotalCost,
                    AccountedDebit = 0,
                    AccountedCredit = TotalCost,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                });
            }

            // The vendor line nets to TotalAfter minus Paid on the debit side. For example, 90 and
            // 30 leave 60 still due back from the vendor.
            unitOfWork.JournalEntryDetails.Add(new JournalEntryDetail
            {
                AccountChartId = vendor.AccountChartId,
                Description = "فاتورة مردود شراء رقم " + ph.Id + " - " + vendor.Name,
                Debit = ph.TotalAfter,
                Credit = ph.Paid,
                AccountedDebit = ph.TotalAfter,
                AccountedCredit = ph.Paid,
                CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                CurrencyValue = 1,
                CostCenterId = null,
                JournalEntryHeaderId = jeh.Id
            });
            if (ph.Paid > 0)
                unitOfWork.JournalEntryDetails.Add(new JournalEntryDetail
                {
                    AccountChartId = accounts.Cash,
                    Description = "فاتورة مردود شراء رقم " + ph.Id + " - " + vendor.Name,
                    Debit = ph.Paid,
                    Credit = 0,
                    AccountedDebit = ph.Paid,
                    AccountedCredit = 0,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                });
            if (ph.TotalDiscount > 0)
                unitOfWork.JournalEntryDetails.Add(new JournalEntryDetail
                {
                    AccountChartId = accounts.VendorAcquiredDiscount,
                    Description = "فاتورة مردود شراء رقم " + ph.Id + " - " + vendor.Name,
                    Debit = ph.TotalDiscount,
                    AccountedDebit = ph.TotalDiscount,
                    Credit = 0,
                    AccountedCredit = 0,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                });
        }

        /// <summary>
        /// Posts a customer's opening balance into the year's one opening balance entry: the
        /// customer's account is debited with OpeningBalance and the capital account is credited to
        /// match. The header is found by financial year and the OpenningBalance category, or
        /// inserted. Other customers, vendors and stores share the capital line, so it is moved by
        /// the change in this customer's balance rather than overwritten.
        /// </summary>
        public static void PrepareJournalEntry_OpeningBalanceCustomer(NpgsqlConnection con, NpgsqlTransaction trans, Customer customer)
        {
            IntegrationModel accounts = getIntegrationAccounts();
            var jeh = JournalEntryHeaderRepository.Search(new sJournalEntryHeader { FinancialYearId = WorkContext.CurrentFinancialYear.Id, JournalEntryCategoryId = (int)JournalEntryCategoryEnum.OpenningBalance }, con, trans).FirstOrDefault();
            if (jeh == null)
                jeh = PrepareJournalEntryHeader_OpeningBalance(con, trans);

            // Lines are matched by account within the header, so two customers on the same account
            // would share one line.
            var dbCapiJed = JournalEntryDetailRepository.FirstOrDefault(new sJournalEntryDetail { JournalEntryHeaderId = jeh.Id, AccountChartId = accounts.Capital }, con, trans);
            var dbCustJed = JournalEntryDetailRepository.FirstOrDefault(new sJournalEntryDetail { JournalEntryHeaderId = jeh.Id, AccountChartId = customer.AccountChartId }, con, trans);

            if (dbCapiJed != null)
            {
                var debit = dbCustJed == null ? 0 : dbCustJed.Debit;
                dbCapiJed.Credit = dbCapiJed.AccountedCredit = dbCapiJed.AccountedCredit + (customer.OpeningBalance - debit);
                JournalEntryDetailRepository.Update(dbCapiJed, con, trans);
            }
            else
            {
                // The capital account is read without con or trans and is used only to build the
                // line's description text.
                var capitalAccount = AccountChartRepository.GetById(accounts.Capital);
                JournalEntryDetailRepository.Insert(new JournalEntryDetail()
                {
                    AccountChartId = accounts.Capital,
                    Description = "قيد افتتاحى لحساب : " + capitalAccount.Name + " __ رقم : " + capitalAccount.Number,
                    Debit = 0,
                    Credit = customer.OpeningBalance,
                    AccountedDebit = 0,
                    AccountedCredit = customer.OpeningBalance,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                }, con, trans);
            }

            // The customer line is overwritten after the capital line is adjusted, because that
            // adjustment needs the old debit.
            if (dbCustJed != null)
            {
                dbCustJed.Description = "رصيد افتتاحى - عميل - " + customer.Name;
                dbCustJed.Debit = customer.OpeningBalance;
                dbCustJed.Credit = 0;
                dbCustJed.AccountedDebit = customer.OpeningBalance;
                dbCustJed.AccountedCredit = 0;
                JournalEntryDetailRepository.Update(dbCustJed, con, trans);
            }
            else
            {
                JournalEntryDetailRepository.Insert(new JournalEntryDetail()
                {
                    AccountChartId = customer.AccountChartId,
                    Description = "رصيد افتتاحى - عميل - " + customer.Name,
                    Debit = customer.OpeningBalance,
                    Credit = 0,
                    AccountedDebit = customer.OpeningBalance,
                    AccountedCredit = 0,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                }, con, trans);
            }
        }

        /// <summary>
        /// Does the same as the customer opening balance with the sides swapped: the vendor's
        /// account is credited with OpeningBalance and the shared capital line is debited by the
        /// change in that credit. The header is found by financial year and the OpenningBalance
        /// category, or inserted on con and trans.
        /// </summary>
        internal static void PrepareJournalEntry_OpeningBalanceVendor(Vendor vendor, NpgsqlConnection con, NpgsqlTransaction trans)
        {
            IntegrationModel accounts = getIntegrationAccounts();
            var jeh = JournalEntryHeaderRepository.Search(new sJournalEntryHeader
            {
                FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                JournalEntryCategoryId = (int)JournalEntryCategoryEnum.OpenningBalance
            }, con, trans).FirstOrDefault();
            if (jeh == null)
                jeh = PrepareJournalEntryHeader_OpeningBalance(con, trans);

            var capitalAccountJED = JournalEntryDetailRepository.FirstOrDefault(new sJournalEntryDetail { JournalEntryHeaderId = jeh.Id, AccountChartId = accounts.Capital }, con, trans);
            var venJED = JournalEntryDetailRepository.FirstOrDefault(new sJournalEntryDetail { JournalEntryHeaderId = jeh.Id, AccountChartId = vendor.AccountChartId }, con, trans);
            if (capitalAccountJED != null)
            {
                // For example, a capital debit of 500, a stored vendor credit of 200 and a new
                // OpeningBalance of 300 give 500 + (300 − 200) = 600, while a new vendor adds its
                // full balance. The customer method credits this same capital line, so one line
                // can carry both a debit and a credit.
                double credit = venJED == null ? 0 : venJED.Credit;
                capitalAccountJED.Debit = capitalAccountJED.AccountedDebit = capitalAccountJED.AccountedDebit + (vendor.OpeningBalance - credit);
                JournalEntryDetailRepository.Update(capitalAccountJED, con, trans);
            }
            else
            {
                JournalEntryDetailRepository.Insert(new JournalEntryDetail
                {
                    AccountChartId = accounts.Capital,
                    Description = "رصيد افتتاحى - مورد - " + vendor.Name,
                    Debit = vendor.OpeningBalance,
                    Credit = 0,
                    AccountedDebit = vendor.OpeningBalance,
                    AccountedCredit = 0,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                }, con, trans);
            }

            // The vendor line is overwritten after the capital adjustment, which needs the old
            // credit.
            if (venJED != null)
            {
                venJED.Description = "رصيد افتتاحى - مورد - " + vendor.Name;
                venJED.Debit = 0;
                venJED.Credit = vendor.OpeningBalance;
                venJED.AccountedDebit = 0;
                venJED.AccountedCredit = vendor.OpeningBalance;
                JournalEntryDetailRepository.Update(venJED, con, trans);
            }
            else
            {
                JournalEntryDetailRepository.Insert(new JournalEntryDetail()
                {
                    AccountChartId = vendor.AccountChartId,
                    Description = "رصيد افتتاحى - مورد - " + vendor.Name,
                    Debit = 0,
                    Credit = vendor.OpeningBalance,
                    AccountedDebit = 0,
                    AccountedCredit = vendor.OpeningBalance,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                }, con, trans);
            }
        }
        /// <summary>
        /// Posts the same vendor opening balance on a context. Tracked lines that change need no
        /// update call; they and the added lines are written when the caller saves unitOfWork.
        /// Accounts are read through unitOfWork, and a missing header comes from the context
        /// overload of PrepareJournalEntryHeader_OpeningBalance.
        /// </summary>
        internal static void PrepareJournalEntry_OpeningBalanceVendor(AdvancedJALDELIX_WinFormsEntities unitOfWork, Vendor vendor)
        {
            IntegrationModel accounts = getIntegrationAccounts(unitOfWork);
            // These lookups query the database, so a header or lines added to unitOfWork but not
            // yet saved are not found by them.
            var jeh = unitOfWork.JournalEntryHeaders.FirstOrDefault(x => x.FinancialYearId == WorkContext.CurrentFinancialYear.Id && x.JournalEntryCategoryId == (int)JournalEntryCategoryEnum.OpenningBalance);
            if (jeh == null)
                jeh = PrepareJournalEntryHeader_OpeningBalance(unitOfWork);

            var capitalAccountJED = unitOfWork.JournalEntryDetails.FirstOrDefault(x => x.JournalEntryHeaderId == jeh.Id && x.AccountChartId == accounts.Capital);
            var venJED = unitOfWork.JournalEntryDetails.FirstOrDefault(x => x.JournalEntryHeaderId == jeh.Id && x.AccountChartId == vendor.AccountChartId);
            if (capitalAccountJED != null)
            {
                // The arithmetic matches the connection version: the capital debit grows by the
                // new balance minus the vendor's old credit.
                var credit = venJED == null ? 0 : venJED.Credit;
                capitalAccountJED.Debit = capitalAccountJED.AccountedDebit = capitalAccountJED.AccountedDebit + (vendor.OpeningBalance - credit);
            }
            else
            {
                unitOfWork.JournalEntryDetails.Add(new JournalEntryDetail()
                {
                    AccountChartId = accounts.Capital,
                    Description = "رصيد افتتاحى - مورد - " + vendor.Name,
                    Debit = vendor.OpeningBalance,
                    Credit = 0,
                    AccountedDebit = vendor.OpeningBalance,
                    AccountedCredit = 0,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                });
            }

            if (venJED != null)
            {
                venJED.Description = "رصيد افتتاحى - مورد - " + vendor.Name;
                venJED.Debit = 0;
                venJED.Credit = vendor.OpeningBalance;
                venJED.AccountedDebit = 0;
                venJED.AccountedCredit = vendor.OpeningBalance;
            }
            else
            {
                unitOfWork.JournalEntryDetails.Add(new JournalEntryDetail()
                {
                    AccountChartId = vendor.AccountChartId,
                    Description = "رصيد افتتاحى - مورد - " + vendor.Name,
                    Debit = 0,
                    Credit = vendor.OpeningBalance,
                    AccountedDebit = 0,
                    AccountedCredit = vendor.OpeningBalance,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                });
            }
        }

        /// <summary>
        /// Rebuilds each store's opening stock value in the year's opening entry. Each store's
        /// account is debited with the value of its opening products, and the shared capital line
        /// is credited by the change in that value, one store at a time.
        /// </summary>
        internal static void PrepareJournalEntry_OpeningBalanceProduct(NpgsqlConnection con, NpgsqlTransaction trans)
        {
            IntegrationModel accounts = getIntegrationAccounts();
            var jeh = JournalEntryHeaderRepository.Search(new sJournalEntryHeader { FinancialYearId = WorkContext.CurrentFinancialYear.Id, JournalEntryCategoryId = (int)JournalEntryCategoryEnum.OpenningBalance }, con, trans).FirstOrDefault();
            if (jeh == null)
                jeh = PrepareJournalEntryHeader_OpeningBalance(con, trans);

            // The search object is a freshly created sStore, and every store it returns is
            // processed, including those with no opening products.
            var storeList = StoreRepository.Search(new sStore(), con, trans);
            foreach (var store in storeList)
            {
                var productList = OpeningBalanceProductRepository.Search(new sOpeningBalanceProduct() { StoreId = store.Id }, con, trans);
                // The store value is Price times Quantity summed over its opening product rows;
                // for example, 3 units at 10 and 2 at 5 give 40. With no rows the value is 0,
                // which still writes or overwrites a zero store line.
                var totalPrice = productList.Count > 0 ? productList.Sum(x => x.Price * x.Quantity) : 0;

                // Both lookups are repeated on every pass of the loop rather than done once before
                // it. SingleOrDefault throws if the header holds two lines for the capital account
                // or two for one store account.
                var capitalAccountJED = JournalEntryDetailRepository.Search(new sJournalEntryDetail { JournalEntryHeaderId = jeh.Id, AccountChartId = accounts.Capital }, con, trans).SingleOrDefault();
                var prodJED = JournalEntryDetailRepository.Search(new sJournalEntryDetail { JournalEntryHeaderId = jeh.Id, AccountChartId = store.AccountChartId }, con, trans).SingleOrDefault();

                if (capitalAccountJED != null)
                {
                    // The capital credit grows by the change in this store's value. For example, a
                    // capital credit of 1000, a stored store debit of 40 and a new value of 55
                    // give 1000 + 15 = 1015. Credit and AccountedCredit are each raised from their
                    // own current values.
                    var debit = prodJED == null ? 0 : prodJED.Debit;

                    capitalAccountJED.Credit += (totalPrice - debit);
                    capitalAccountJED.AccountedCredit += (totalPrice - debit);
                    JournalEntryDetailRepository.Update(capitalAccountJED, con, trans);
                }
                else
                {
                    // This time the capital account is read on con and trans, again only for the
                    // description text.
                    var capitalAccount = AccountChartRepository.GetById(accounts.Capital, con, trans);
                    JournalEntryDetailRepository.Insert(new JournalEntryDetail()
                    {
                        AccountChartId = accounts.Capital,
                        Description = "قيد افتتاحى لحساب : " + capitalAccount.Name + " __ رقم : " + capitalAccount.Number,
                        Debit = 0,
                        Credit = totalPrice,
                        AccountedDebit = 0,
                        AccountedCredit = totalPrice,
                        CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                        CurrencyValue = 1,
                        CostCenterId = null,
                        JournalEntryHeaderId = jeh.Id
                    }, con, trans);
                }

                // The store line is set to the new total after the capital adjustment, which needs
                // the old debit.
                if (prodJED != null)
                {
                    prodJED.AccountedDebit = prodJED.Debit = totalPrice;
                    JournalEntryDetailRepository.Update(prodJED, con, trans);
                }
                else
                {
                    JournalEntryDetailRepository.Insert(new JournalEntryDetail()
                    {
                        AccountChartId = store.AccountChartId,
                        Description = "قيد افتتاحى للمخزن : " + store.Name + " __ رقم : " + store.Number,
                        Debit = totalPrice,
                        Credit = 0,
                        AccountedDebit = totalPrice,
                        AccountedCredit = 0,
                        CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                        CurrencyValue = 1,
                        CostCenterId = null,
                        JournalEntryHeaderId = jeh.Id
                    }, con, trans);
                }
            }
        }

        /// <summary>
        /// Sets one chart account's opening balance in the year's opening entry to the given Debit
        /// and Credit, creating the header or the line if it is missing. Unlike the customer,
        /// vendor and product methods, it writes the amounts as given and does not touch the
        /// capital line. The account is read without con or trans, and it supplies the Id and the
        /// description text.
        /// </summary>
        internal static void PrepareJournalEntry_OpeningBalanceAccounts(NpgsqlConnection con, NpgsqlTransaction trans, int AccountChartId, double Debit, double Credit)
        {
            var AccountChart = AccountChartRepository.GetById(AccountChartId);
            var jeh = JournalEntryHeaderRepository.Search(new sJournalEntryHeader { FinancialYearId = WorkContext.CurrentFinancialYear.Id, JournalEntryCategoryId = (int)JournalEntryCategoryEnum.OpenningBalance }, con, trans).FirstOrDefault();
            if (jeh == null)
                jeh = PrepareJournalEntryHeader_OpeningBalance(con, trans);

            // SingleOrDefault throws if the header already holds two lines for this account.
            var dbJED = JournalEntryDetailRepository.Search(new sJournalEntryDetail { JournalEntryHeaderId = jeh.Id, AccountChartId = AccountChart.Id }, con, trans).SingleOrDefault();

            // An existing line is overwritten, not adjusted. For example, a call with debit 500
            // and credit 0 after an earlier debit of 300 leaves 500, not 800.
            if (dbJED != null)
            {
                dbJED.Description = "رصيد افتتاحى - لحساب - " + AccountChart.Name + " _ رقم : " + AccountChart.Number;
                dbJED.Debit = Debit;
                dbJED.Credit = Credit;
                dbJED.AccountedDebit = Debit;
                dbJED.AccountedCredit = Credit;
                JournalEntryDetailRepository.Update(dbJED, con, trans);
            }
            else
            {
                JournalEntryDetailRepository.Insert(new JournalEntryDetail()
                {
                    AccountChartId = AccountChart.Id,
                    Description = "رصيد افتتاحى - لحساب - " + AccountChart.Name + " _ رقم : " + AccountChart.Number,
                    Debit = Debit,
                    Credit = Credit,
                    AccountedDebit = Debit,
                    AccountedCredit = Credit,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = jeh.Id
                }, con, trans);
            }
        }
    }
}
