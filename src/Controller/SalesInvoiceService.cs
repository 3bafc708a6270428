/*
 * Records, edits and deletes sales invoices together with their stock outflows, serial-number
 * states, transaction rows and journal entries, and caches invoice, product-view and
 * available-serial lists for fast lookups. The cached lists load lazily through their public
 * properties and are reloaded after each successful add, update or delete. `add` takes one of two
 * paths chosen by a system setting. One path builds a single PostgreSQL batch that chains new row
 * ids through `currval`. The other works through `UnitOfWork` inside a database transaction and
 * allocates stock oldest-batch-first in C#. `Update` reconciles the submitted detail lines against
 * the stored ones, and `Delete` removes everything `add` created and then recalculates product
 * figures.
 */
using Advanced_JALDELIX.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Entity;
using Npgsql;
using Z.Data;
using Z.Data.Core;
using Z.Data.Model;
using Z.Data.Domains;

namespace Advanced_JALDELIX.Controller
{
    /// <summary>
    /// The three cached lists are per-instance state: they go stale when other code writes invoices
    /// or serials, and are refreshed only when an `Update*Property` method runs here or a caller
    /// assigns the property.
    /// </summary>
    public class SalesInvoiceService : BaseService
    {
        /// <summary>
        /// A null backing list means "not loaded yet"; the matching public property reloads it on
        /// its next read.
        /// </summary>
        private List<SalesInvoiceHeader> _salesInvoices { get; set; }
        private List<View_Product> _viewProducts { get; set; }
        private List<ModelSerial> _availableSerials { get; set; }
        /// <summary>
        /// Reading the property loads the list on first use, so assigning null through the setter
        /// forces a fresh database read on the next access.
        /// </summary>
        public List<SalesInvoiceHeader> SalesInvoices { get { if (_salesInvoices == null) UpdateSalesInvoicesProperty(); return _salesInvoices; } set { _salesInvoices = value; } }
        public List<ModelSerial> AvailableSerials { get { if (_availableSerials == null) UpdateAvailableSerialsProperty(); return _availableSerials; } set { _availableSerials = value; } }
        public List<View_Product> ViewProducts { get { if (_viewProducts == null) UpdateViewProductsProperty(); return _viewProducts; } set { _viewProducts = value; } }

        /// <summary>
        /// Any branch or company the caller put into `search` is overwritten with the current ones,
        /// so the grid never shows other branches. `Remained` is derived as TotalAfter minus the
        /// header's Paid only, not receipts: an invoice with TotalAfter 500 and Paid 200 shows 300
        /// remaining.
        /// </summary>
        internal List<dgvSalesInvoiceList> getAllSalesInvoices_For_DataGridView(sView_SalesInvoiceHeader search)
        {
            search.BranchId = WorkContext.CurrentBranch.Id;
            search.CompanyId = WorkContext.CurrentCompany.Id;
            return View_SalesInvoiceHeaderRepository.Search(search).Select(x => new dgvSalesInvoiceList
            {
                SalesInvoiceHeaderID = x.Id,
                Number = x.Number,
                CustomerId = x.CustomerName,
                Date = x.Date,
                TotalDiscount = x.TotalDiscount,
                Note = x.Note,
                TotalBefore = x.TotalBefore,
                TotalAfter = x.TotalAfter,
                DiscountFixed = x.DiscountFixed,
                DiscountPercent = x.DiscountPercent,
                Paid = x.Paid,
                Remained = x.TotalAfter - x.Paid
            }).ToList();
        }

        /// <summary>
        /// Each null argument acts as a wildcard for that column, and a non-null one must match
        /// exactly. For example, ProductId 7, StoreId null and UnitId 2 returns the first cached
        /// row of product 7 in unit 2 from any store. Rows are searched in cache order, and null
        /// comes back when nothing matches.
        /// </summary>
        internal View_Product getViewProductById_ForSalesInvoice(long ProductId, int? StoreId, int? UnitId, bool? IsMasterBuy = null, bool? IsMasterSale = null)
        {
            return ViewProducts.FirstOrDefault(x => x.ProductId == ProductId && ((x.StoreId == StoreId && StoreId != null) || StoreId == null) && ((x.UnitId == UnitId && UnitId != null) || UnitId == null) && (IsMasterBuy == null || (x.IsMasterBuy == IsMasterBuy && IsMasterBuy != null)) && (IsMasterSale == null || (x.IsMasterSale == IsMasterSale && IsMasterSale != null)));
        }
        /// <summary>
        /// Unlike the id lookup, the store is always required here; only the unit and the
        /// master-buy and master-sale flags are optional filters. Returns null when no cached row
        /// matches.
        /// </summary>
        internal View_Product getViewProductByCode_ForSalesInvoice(string ProductCode, int StoreId, int? UnitId, bool? IsMasterBuy = null, bool? IsMasterSale = null)
        {
            return ViewProducts.FirstOrDefault(x => x.ProductCode == ProductCode && x.StoreId == StoreId && (UnitId == null || (x.UnitId == UnitId && UnitId != null)) && (IsMasterBuy == null || (x.IsMasterBuy == IsMasterBuy && IsMasterBuy != null)) && (IsMasterSale == null || (x.IsMasterSale == IsMasterSale && IsMasterSale != null)));
        }

        /// <summary>
        /// Picks the cost per unit for an outgoing stock row. LastCost yields the batch's purchase
        /// price and AverageCost yields the supplied average. Any other pricing method falls
        /// through and yields 0.
        /// </summary>
        double getCostOfProduct(PricingMethod pricingMethod, double purchasePrice, double averagePrice)
        {
            double cost = 0;
            switch (pricingMethod)
            {
                case PricingMethod.LastCost:
                    cost = purchasePrice;
                    break;
                case PricingMethod.AverageCost:
                    cost = averagePrice;
                    break;
                default:
                    break;
            }
            return cost;
        }

        /// <summary>
        /// Serials are stored on each detail as a comma-separated list, so the match is on whole
        /// tokens: "A1" does not match "A10". Tokens are not trimmed, so " A1" with a leading space
        /// would not match "A1". Only the cached invoices of the current branch and company are
        /// searched, the first matching detail wins, and 0 means no match.
        /// </summary>
        internal long getProductIdBySerialNo(string serial)
        {
            long ProductId = 0;

            if (SalesInvoices.Where(x => x.SalesInvoiceDetails.Any(d => d.Serial.Split(',').Contains(serial))).Count() > 0)
                ProductId = SalesInvoices.SelectMany(x => x.SalesInvoiceDetails).FirstOrDefault(d => d.Serial.Split(',').Contains(serial)).ProductId;

            return ProductId;
        }

        /// <summary>
        /// Uses the caller's connection and transaction, so reads see rows written earlier in that
        /// same transaction. The total is the header's own Paid plus every receipt-in detail paid
        /// against the invoice: header 100 with receipts 50 and 30 gives 180.
        /// </summary>
        internal static double getTotalPaidForInvoice(long InvoiceId, NpgsqlConnection con, NpgsqlTransaction trans)
        {
            var totalPaid = SalesInvoiceHeaderRepository.GetById(InvoiceId, con, trans).Paid;
            var results = ReceiptInDetailRepository.Search(new sReceiptInDetail { SalesInvoiceHeaderId = InvoiceId }, con, trans);
            if (results.Count > 0)
                totalPaid = totalPaid + results.Sum(x => x.Paid);
            return totalPaid;
        }
        /// <summary>
        /// Same total as the connection-based overload, computed through an Entity Framework
        /// context. The `Any` check keeps `Sum` from running over an empty set, which Entity
        /// Framework cannot turn into a non-nullable double, so an invoice with no receipts returns
        /// just `sh.Paid`.
        /// </summary>
        internal static double getTotalPaidForInvoice(AdvancedJALDELIX_WinFormsEntities dbe, SalesInvoiceHeader sh)
        {
            double totalPaid = 0;
            totalPaid = totalPaid + sh.Paid;
            var query = dbe.ReceiptInDetails.Where(x => x.SalesInvoiceHeaderId == sh.Id);
            if (query.Any())
                totalPaid = totalPaid + query.Sum(x => x.Paid);
            return totalPaid;
        }
        /// <summary>
        /// Each call creates its own context, so the returned header belongs to that context rather
        /// than to `UnitOfWork`. Returns null when the id is not found.
        /// </summary>
        internal static SalesInvoiceHeader getSalesInvoiceHeader(long SalesInvoiceHeaderID)
        {
            AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities();
            return dbe.SalesInvoiceHeaders.Where(x => x.Id == SalesInvoiceHeaderID).FirstOrDefault();
        }
        /// <summary>
        /// Returns every detail row of that product on the invoice; more than one comes back when
        /// the product was entered on several lines.
        /// </summary>
        internal static List<SalesInvoiceDetail> getSalesInvoiceDetail_Data(long SalesInvoiceHeaderID, long ProductID)
        {
            AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities();
            return dbe.SalesInvoiceDetails.Where(x => x.SalesInvoiceHeaderId == SalesInvoiceHeaderID && x.ProductId == ProductID).ToList();
        }
        /// <summary>
        /// The parameters come in the order DateTo, then DateFrom. Both bounds are inclusive, and
        /// only invoices of the given customer are returned.
        /// </summary>
        internal static List<SalesInvoiceHeader> getSalesInvoiceHeaderData_InPeriod(DateTime DateTo, DateTime DateFrom, int CustomerID)
        {
            AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities();
            return dbe.SalesInvoiceHeaders.Where(x => x.Date >= DateFrom && x.Date <= DateTo && x.CustomerId == CustomerID).ToList();
        }
        /// <summary>
        /// Returns 0 for an unknown id; otherwise the total includes receipt-in payments as well as
        /// the header's Paid.
        /// </summary>
        internal double getTotalPaidForInvoiceById(long id)
        {
            SalesInvoiceHeader sh = UnitOfWork.SalesInvoiceHeaders.Find(id);
            return sh == null ? 0 : getTotalPaidForInvoice(UnitOfWork, sh);
        }
        /// <summary>
        /// Returns the new header id, or 0 when anything fails. The `FastSalesInvoice` setting
        /// decides between one hand-built SQL batch and the Entity Framework path below. Both paths
        /// create the same kinds of rows: header, "Sa" transaction, details, stock outflows, serial
        /// updates and journal entry. Caches are refreshed only on success.
        /// </summary>
        internal long add(SalesInvoiceHeader sh, List<SalesInvoiceDetail> sid)
        {
            if (WorkContext.SysSetting.FastSalesInvoice == true)
            {
                #region "الاسترعاب بالطريقة السريعة"
                try
                {
                    // IsFullPaid uses an exact double comparison against the header's Paid, so a
                    // rounding difference of even 0.001 leaves the invoice marked not fully paid.
                    sh.IsFullPaid = sh.Paid == sh.TotalAfter;
                    var sb = new StringBuilder();
                    var parameters = new List<NpgsqlParameter>();
                    // The free-text values go in as Npgsql parameters, with null replaced by an
                    // empty string; the numeric and date values are written straight into the SQL
                    // text.
                    parameters.Add(new NpgsqlParameter("@Note", sh.Note ?? ""));
                    parameters.Add(new NpgsqlParameter("@CustomerName", sh.CustomerName ?? ""));
                    parameters.Add(new NpgsqlParameter("@Number", sh.Number ?? ""));
                    // `currval` returns the value most recently drawn from that table's id
                    // sequence in this session. Each key therefore refers to the row inserted just
                    // before it. The statements must stay in this order: header, then transaction,
                    // details and stock, then journal header, then journal details. Using a key
                    // before its INSERT raises an error in PostgreSQL.
                    string salesInvoiceHeaderKey = "currval(pg_get_serial_sequence('cus.\"SalesInvoiceHeader\"', 'Id'))";
                    string transactionKey = "currval(pg_get_serial_sequence('acc.\"Transaction\"', 'Id'))";
                    string journalEntryHeaderKey = "currval(pg_get_serial_sequence('acc.\"JournalEntryHeader\"', 'Id'))";
                    sb.Append(" INSERT INTO cus.\"SalesInvoiceHeader\" " + Environment.NewLine);
                    sb.Append("(\"CustomerId\",\"BranchId\",\"CompanyId\", \"Number\", \"Date\", \"TotalBefore\", \"DiscountFixed\", \"DiscountPercent\", \"TotalDiscount\", \"TotalAfter\", \"Note\", \"Paid\", \"IsFullPaid\" ) " + Environment.NewLine);
                    // Dates are written as 'MM/dd/yyyy' literals. IsFullPaid is spelled out as a
                    // true or false keyword because the C# value is nullable.
                    sb.Append($"Values ( {sh.CustomerId},{sh.BranchId},{sh.CompanyId},@Number,'{sh.Date.ToString("MM/dd/yyyy")}',{sh.TotalBefore},{sh.DiscountFixed},{sh.DiscountPercent},{sh.TotalDiscount},{sh.TotalAfter},@Note,{sh.Paid}, {(sh.IsFullPaid == true ? "true" : "false")}); " + Environment.NewLine);
                    sb.Append(Environment.NewLine);

                    sb.Append("INSERT INTO acc.\"Transaction\" " + Environment.NewLine);
                    sb.Append("( \"CompanyId\", \"BranchId\", \"WorkFieldId\", \"ActionType\", \"ActionId\", \"Description\", \"OtherDescription\", \"Amount\", \"Date\", \"IsDeleted\", \"UserId\", \"ComputerId\" ) " + Environment.NewLine);
                    // ActionType 'Sa' and ActionId set to the new header id are what `Update` and
                    // `Delete` later search for. WorkFieldId and ComputerId are fixed at 0 here.
                    sb.Append($"Values ( {WorkContext.CurrentCompany.Id}, {WorkContext.CurrentBranch.Id}, 0 , 'Sa', {salesInvoiceHeaderKey} ,'فاتورة بيع - رقم  : ' || {salesInvoiceHeaderKey} || ' - ' || @CustomerName,@CustomerName,{sh.TotalAfter},'{sh.Date.ToString("MM/dd/yyyy")}', false ,{WorkContext.CurrentUser.UserID}, 0 ); " + Environment.NewLine);
                    sb.Append(Environment.NewLine);

                    // All detail lines go into one multi-row INSERT. Each tuple ends with a comma
                    // except the last, which closes the statement with a semicolon.
                    sb.Append("INSERT INTO cus.\"SalesInvoiceDetail\" " + Environment.NewLine);
                    sb.Append("(\"SalesInvoiceHeaderId\",\"ProductId\",\"StoreId\",\"UnitId\",\"Count\",\"Price\",\"Discount\",\"DiscountPercent\",\"Serial\",\"Bonus\",\"Total\",\"ExpireDate\") " + Environment.NewLine);
                    sb.Append("VALUES " + Environment.NewLine);
                    for (int i = 0; i < sid.Count; i++)
                    {
                        sb.Append("(");
                        sb.Append($"{salesInvoiceHeaderKey} , ");
                        sb.Append($"{sid[i].ProductId},");
                        sb.Append($"{sid[i].StoreId},");
                        sb.Append($"{sid[i].UnitId},");
                        sb.Append($"{sid[i].Count},");
                        sb.Append($"{sid[i].Price},");
                        sb.Append($"{sid[i].Discount},");
                        sb.Append($"{sid[i].DiscountPercent},");
                        // One serial parameter is created per line index. The same parameter is
                        // reused by that line's ProductSerial UPDATE further down.
                        sb.Append($"@Serial_{i},");
                        parameters.Add(new NpgsqlParameter($"@Serial_{i}", sid[i].Serial ?? ""));
                        sb.Append($"{sid[i].Bonus},");
                        sb.Append($"{sid[i].Total},");
                        // A missing expiry date becomes the SQL keyword NULL; otherwise it is a
                        // quoted 'MM/dd/yyyy' literal.
                        sb.Append($"{(sid[i].ExpireDate == null ? "NULL" : "'" + sid[i].ExpireDate.Value.ToString("MM/dd/yyyy") + "'")})" + ((i == (sid.Count - 1)) ? ";" : ","));
                    }

                    // The second pass emits, for each line, the stock outflow, serial-state
                    // change, StockTotal update and per-product procedure call. These must follow
                    // the detail INSERT, so they cannot share the first loop.
                    for (int i = 0; i < sid.Count; i++)
                    {
                        sb.Append(Environment.NewLine + Environment.NewLine);
                        // Allocates the sale oldest batch first. Root stock rows (no parent) have
                        // their remaining quantity computed as Debit minus the net credits of
                        // their child rows, and empty batches are dropped. A running total `Taken`
                        // holds the quantity of all earlier batches by Date then Id. A batch is
                        // used while Taken is below Count and gives LEAST(Quantity, Count −
                        // Taken). Example: batches 5, 4 and 10 with Count 7 give Taken 0, 5 and 9,
                        // so the credits are 5 and 2 and the third batch is skipped. Short stock
                        // credits only what exists.
                        sb.Append($@"INSERT INTO prod.""Stock"" (""ProductId"" ,""StoreId"" ,""UnitId"" ,""Price"" ,""Price_SmallestUnit"" ,""Debit"",""Debit_SmallestUnit"",""Credit"" ,""Credit_SmallestUnit"",""Date"" ,""Description"" ,""TransactionId"" ,""StockParentId"")
                                SELECT {sid[i].ProductId}, {sid[i].StoreId}, {sid[i].UnitId},
                                       dbo.""FN_GetCostOfProduct""({sid[i].ProductId},{sid[i].UnitId},{sid[i].StoreId}, y.""Price"" , 0),
                                       dbo.""FN_GetCostOfProduct""({sid[i].ProductId},{sid[i].UnitId},{sid[i].StoreId}, y.""Price"" , 1),
                                       0 ,0 , LEAST(y.Quantity, {sid[i].Count} - y.Taken),
                                       LEAST(y.Quantity, {sid[i].Count} - y.Taken) * (SELECT ""Unit_ValueOfSmallest"" FROM dbo.""View_Product"" WHERE ""ProductId"" = {sid[i].ProductId} AND ""UnitId"" = {sid[i].UnitId} AND ""StoreId"" = {sid[i].StoreId} LIMIT 1),
                                       '{sh.Date.ToString("MM/dd/yyyy")}', 'فاتورة بيع - رقم  : ' || {salesInvoiceHeaderKey} || ' - ' || @CustomerName, {transactionKey}, y.""Id""
                                FROM (SELECT y.*, COALESCE(SUM(y.Quantity) OVER (ORDER BY y.""Date"", y.""Id"" ROWS BETWEEN UNBOUNDED PRECEDING AND 1 PRECEDING), 0) AS Taken
                                      FROM (SELECT y.""Id"" , y.""Price"" , y.""Date"" , (y.""Debit"" - COALESCE((SELECT Sum(x.""Credit"" - x.""Debit"") FROM prod.""Stock"" AS x WHERE x.""StockParentId"" = y.""Id"") , 0) ) AS Quantity
                                            FROM prod.""Stock"" AS y
                                            WHERE ""StockParentId"" IS NULL AND ""ProductId"" = {sid[i].ProductId} AND ""UnitId"" = {sid[i].UnitId} AND ""StoreId"" = {sid[i].StoreId}) y
                                      WHERE y.Quantity > 0) y
                                WHERE y.Taken < {sid[i].Count}; {Environment.NewLine}");
                        // `string_to_array` splits the same comma list that was stored on the
                        // detail, and every listed serial of this product is marked sold
                        // regardless of store.
                        sb.Append($"UPDATE prod.\"ProductSerial\" SET \"ProductStateId\" = {(int)ProductStatus.Sold} WHERE \"ProductId\" = {sid[i].ProductId} AND \"Serial\" = ANY(string_to_array(@Serial_{i}, ',')); {Environment.NewLine}");

                        // Overwrites the last-out price, date and quantity on the StockTotal row
                        // for this product, unit and store; if no such row exists, nothing is
                        // updated.
                        sb.Append("UPDATE prod.\"StockTotal\" ");
                        sb.Append("SET ");
                        sb.Append($"\"LastOutPrice\" = {sid[i].Price},");
                        sb.Append("\"LastOutDate\" = '" + sh.Date.ToString("MM/dd/yyyy") + "',");
                        sb.Append($"\"LastOutQuantity\" = {sid[i].Count}" + Environment.NewLine);
                        sb.Append($"WHERE \"ProductId\" = {sid[i].ProductId} AND \"UnitId\" = {sid[i].UnitId} AND \"StoreId\" = {sid[i].StoreId}; {Environment.NewLine}");

                        // The procedure runs after this line's stock rows are inserted, so its
                        // work per product sees the new outflows.
                        sb.Append($"CALL dbo.\"Update_Product_AverageCost_LastCost_Quantity_StockTotal\"({sid[i].ProductId});" + Environment.NewLine + Environment.NewLine);
                    }

                    // Number and CategoryNumber are drawn from a function scoped to the current
                    // financial year. The entry is flagged automatic and not posted.
                    sb.Append(" INSERT INTO acc.\"JournalEntryHeader\" " + Environment.NewLine);
                    sb.Append(@"(""Number"",""CategoryNumber"",""Date"",""TransactionId"",""FinancialYearId"",""JournalEntryCategoryId"",
                            ""Description"",""CompanyId"",""BranchId"",""UserId"",""WorkFieldId"",""IsAutomatic"",""IsPosted"" ) " + Environment.NewLine);
                    sb.Append($"Values ( acc.\"FN_Get_JournalEntryHeader_MaxNumber\"({WorkContext.CurrentFinancialYear.Id} , NULL),");
                    sb.Append($"acc.\"FN_Get_JournalEntryHeader_MaxNumber\"({WorkContext.CurrentFinancialYear.Id},{(int)JournalEntryCategoryEnum.SalesInvoice}),");
                    sb.Append($"'{sh.Date.ToString("MM/dd/yyyy")}', {transactionKey} ,{WorkContext.CurrentFinancialYear.Id},");
                    sb.Append($"{(int)JournalEntryCategoryEnum.SalesInvoice},");
                    sb.Append($"'فاتورة بيع رقم ' || {salesInvoiceHeaderKey} || ' - ' || @CustomerName,");
                    sb.Append($"{WorkContext.CurrentCompany.Id},");
                    sb.Append($"{WorkContext.CurrentBranch.Id},");
                    sb.Append($"{WorkContext.CurrentUser.UserID},");
                    sb.Append("0 , true , false );" + Environment.NewLine + Environment.NewLine);

                    // Adds one credit line per distinct store, valued as the sum of Credit × Price
                    // over this transaction's stock rows in that store. Example: store 1 shipping
                    // 5 units at 10 and 2 units at 12 gets a credit of 74 on the store's chart
                    // account.
                    foreach (int StoreId in sid.Select(x => x.StoreId).Distinct())
                    {
                        sb.Append($@"INSERT INTO acc.""JournalEntryDetail""
                                (""AccountChartId"",""CurrencyId"",""CurrencyValue"",""Description"",""Debit"",""AccountedDebit"",""Credit"",""AccountedCredit"",""CostCenterId"",""JournalEntryHeaderId"")
                                VALUES
                                   ((SELECT ""AccountChartId"" FROM com.""Store"" WHERE ""Id"" = {StoreId} LIMIT 1)
                                   ,{WorkContext.CurrentCompany.CurrencyId}
                                   ,1
                                   ,'فاتورة بيع رقم ' || {salesInvoiceHeaderKey} || ' - ' || @CustomerName
                                   ,0
                                   ,0
                                   ,( SELECT Sum(x.""Credit"" * x.""Price"") FROM prod.""Stock"" AS x WHERE ""TransactionId"" = {transactionKey} AND x.""StoreId"" = {StoreId})
                                   ,( SELECT Sum(x.""Credit"" * x.""Price"") FROM prod.""Stock"" AS x WHERE ""TransactionId"" = {transactionKey} AND x.""StoreId"" = {StoreId}) 
                                   ,NULL
                                   , {journalEntryHeaderKey} );" + Environment.NewLine);
                    }
                    // The cost-of-goods-sold debit sums the same Credit × Price over all stores.
                    // It therefore equals the total of the per-store credits above.
                    sb.Append($@"INSERT INTO acc.""JournalEntryDetail""
                                (""AccountChartId"",""CurrencyId"",""CurrencyValue"",""Description"",""Debit"",""AccountedDebit"",""Credit"",""AccountedCredit"",""CostCenterId"",""JournalEntryHeaderId"")
                                VALUES
                                   ((SELECT ""AccountChartId"" FROM acc.""AccountIntegration"" WHERE ""AccountName"" = 'CostofGoodsSold_Account' LIMIT 1)
                                   ,{WorkContext.CurrentCompany.CurrencyId}
                                   ,1
                                   ,'فاتورة بيع رقم ' || {salesInvoiceHeaderKey} || ' - ' || @CustomerName
                                   ,( SELECT Sum(x.""Credit"" * x.""Price"") FROM prod.""Stock"" AS x WHERE ""TransactionId"" = {transactionKey})
                                   ,( SELECT Sum(x.""Credit"" * x.""Price"") FROM prod.""Stock"" AS x WHERE ""TransactionId"" = {transactionKey}) 
                                   ,0 
                                   ,0
                                   ,NULL
                                   , {journalEntryHeaderKey} );" + Environment.NewLine);

                    // Sales revenue is credited with TotalBefore, the amount before discount. The
                    // discount is debited separately further down.
                    sb.Append($@"INSERT INTO acc.""JournalEntryDetail""
                                (""AccountChartId"",""CurrencyId"",""CurrencyValue"",""Description"",""Debit"",""AccountedDebit"",""Credit"",""AccountedCredit"",""CostCenterId"",""JournalEntryHeaderId"")
                                VALUES
                                   ((SELECT ""AccountChartId"" FROM acc.""AccountIntegration"" WHERE ""AccountName"" = 'Sales' LIMIT 1)
                                   ,{WorkContext.CurrentCompany.CurrencyId}
                                   ,1
                                   ,'فاتورة بيع رقم ' || {salesInvoiceHeaderKey} || ' - ' || @CustomerName
                                   ,0
                                   ,0
                                   ,{sh.TotalBefore}
                                   ,{sh.TotalBefore}
                                   ,NULL
                                   , {journalEntryHeaderKey} );" + Environment.NewLine);

                    // A single customer line carries both sides: a debit of the full TotalAfter
                    // and a credit of the amount paid at the till.
                    sb.Append($@"INSERT INTO acc.""JournalEntryDetail""
                                (""AccountChartId"",""CurrencyId"",""CurrencyValue"",""Description"",""Debit"",""AccountedDebit"",""Credit"",""AccountedCredit"",""CostCenterId"",""JournalEntryHeaderId"")
                                VALUES
                                   ((SELECT ""AccountChartId"" FROM cus.""Customer"" WHERE ""Id"" = {sh.CustomerId} LIMIT 1)
                                   ,{WorkContext.CurrentCompany.CurrencyId}
                                   ,1
                                   ,'فاتورة بيع رقم ' || {salesInvoiceHeaderKey} || ' - ' || @CustomerName
                                   ,{sh.TotalAfter}
                                   ,{sh.TotalAfter}
                                   ,{sh.Paid}
                                   ,{sh.Paid}
                                   ,NULL
                                   , {journalEntryHeaderKey} );" + Environment.NewLine);

                    // The cash line appears only when something was paid now. Debits then total
                    // TotalAfter + Paid + TotalDiscount + cost, and credits total TotalBefore +
                    // Paid + cost. For example, 1000 before, 100 discount, 900 after and 400 paid
                    // give 1400 on each side, plus cost.
                    if (sh.Paid > 0)
                    {
                        sb.Append($@"INSERT INTO acc.""JournalEntryDetail""
                                (""AccountChartId"",""CurrencyId"",""CurrencyValue"",""Description"",""Debit"",""AccountedDebit"",""Credit"",""AccountedCredit"",""CostCenterId"",""JournalEntryHeaderId"")
                                VALUES
                                   ((SELECT ""AccountChartId"" FROM acc.""AccountIntegration"" WHERE ""AccountName"" = 'Cash' LIMIT 1)
                                   ,{WorkContext.CurrentCompany.CurrencyId}
                                   ,1
                                   ,'فاتورة بيع رقم ' || {salesInvoiceHeaderKey} || ' - ' || @CustomerName
                                   ,{sh.Paid}
                                   ,{sh.Paid}
                                   ,0 
                                   ,0
                                   ,NULL
                                   , {journalEntryHeaderKey});" + Environment.NewLine);
                    }


                    // The discount-allowed debit is what balances TotalBefore against TotalAfter.
                    // Without it, debits and credits differ by TotalDiscount whenever a discount
                    // exists.
                    if (sh.TotalDiscount > 0)
                    {
                        sb.Append($@"INSERT INTO acc.""JournalEntryDetail""
                                (""AccountChartId"",""CurrencyId"",""CurrencyValue"",""Description"",""Debit"",""AccountedDebit"",""Credit"",""AccountedCredit"",""CostCenterId"",""JournalEntryHeaderId"")
                                VALUES
                                   ((SELECT ""AccountChartId"" FROM acc.""AccountIntegration"" WHERE ""AccountName"" = 'CustomerDiscountAllowed' LIMIT 1)
                                   ,{WorkContext.CurrentCompany.CurrencyId}
                                   ,1
                                   ,'فاتورة بيع رقم ' || {salesInvoiceHeaderKey} || ' - ' || @CustomerName
                                   ,{sh.TotalDiscount}
                                   ,{sh.TotalDiscount}
                                   ,0 
                                   ,0
                                   ,NULL
                                   , {journalEntryHeaderKey} );" + Environment.NewLine);
                    }

                    sb.Append(Environment.NewLine);
                    // The batch ends by selecting the header key, so the scalar result of the
                    // whole command is the new invoice id.
                    sb.Append($"SELECT {salesInvoiceHeaderKey}");

                    string sql = sb.ToString();

                    // The whole text runs as a single command with the collected parameters, and
                    // its scalar result is unboxed directly to long for `sh.Id`.
                    sh.Id = (long)Z.Core.Db.DbClass.ExecuteScalar(sql, System.Data.CommandType.Text, parameters.ToArray());
                }
                catch (Exception)
                {
                    // Any exception while building or executing the batch returns 0, and the
                    // caches are left untouched.
                    return 0;
                }

                // The caches are reloaded only after a successful insert, so the new invoice,
                // changed stock and sold serials appear in later lookups.
                UpdateSalesInvoicesProperty();
                UpdateViewProductsProperty();
                UpdateAvailableSerialsProperty();
                return sh.Id;
                #endregion
            }
            else
            {
                #region "الاسترعاب بالطريقة البطيئة"
                // Everything below runs inside one database transaction that is committed only
                // after the final SaveChanges; any exception rolls it back and returns 0.
                using (var transaction = UnitOfWork.Database.BeginTransaction())
                {
                    try
                    {
                        sh.IsFullPaid = sh.Paid == sh.TotalAfter;
                        UnitOfWork.SalesInvoiceHeaders.Add(sh);
                        // Saving here generates `sh.Id`, which the transaction row's ActionId, the
                        // descriptions and each detail's SalesInvoiceHeaderId all need.
                        UnitOfWork.SaveChanges();

                        var customer = UnitOfWork.Customers.Find(sh.CustomerId);
                        // The transaction entity returned by `Add` collects every stock outflow of
                        // this invoice through its Stocks collection. Those rows are written by
                        // the final SaveChanges.
                        var salesTransaction = UnitOfWork.Transactions.Add(new Transaction()
                        {
                            ActionId = sh.Id,
                            ActionType = "Sa",
                            Date = sh.Date,
                            Description = $"فاتورة بيع - رقم  : {sh.Id} - {sh.CustomerName}",
                            OtherDescription = sh.CustomerName,
                            Amount = sh.TotalAfter,
                            CompanyId = Convert.ToInt64(WorkContext.CurrentCompany.Id),
                            BranchId = Convert.ToInt64(WorkContext.CurrentBranch.Id),
                            UserId = WorkContext.CurrentUser.UserID
                        });
                        UnitOfWork.SaveChanges();

                        // `prodIds` is later handed to the cost recalculation; service products
                        // are removed from it in the loop.
                        var prodIds = sid.Select(x => x.ProductId).ToList();
                        // The view rows, stock totals and stock rows for every product on the
                        // invoice are each read in one query, so the loop below works in memory.
                        // This local `ViewProducts` hides the cached property, so these lookups
                        // use fresh data read inside the transaction.
                        var ViewProducts = UnitOfWork.View_Products.Where(x => prodIds.Contains(x.ProductId)).ToList();
                        var StockTotal = UnitOfWork.StockTotals.Where(x => prodIds.Contains(x.ProductId)).ToList();
                        var AvailableStock = UnitOfWork.Stocks.Include(x => x.Stocks).Where(x => prodIds.Contains(x.ProductId)).ToList();

                        foreach (var item in sid)
                        {
                            item.SalesInvoiceHeaderId = sh.Id;
                            var viewProduct = ViewProducts.FirstOrDefault(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId);
                            // The first view row of the product decides whether it is a service.
                            // Services skip batch allocation and serials.
                            if (ViewProducts.FirstOrDefault(x => x.ProductId == item.ProductId).ProductOptionId != (int)ProductOption.Service)
                            {
                                #region "غير الخدمات"
                                // Mirrors the batch selection of the SQL path. It takes root rows
                                // of this product, unit and store, with remaining quantity equal
                                // to Debit minus the net credits of their children, keeps those
                                // above zero, and orders them oldest purchase date first. Ties in
                                // date have no further ordering here.
                                var availableStock = AvailableStock.Where(x => x.StockParentId == null && x.ProductId == item.ProductId && x.UnitId == item.UnitId && x.StoreId == item.StoreId)
                                                                          .Select(i => new
                                                                          {
                                                                              Id = i.Id,
                                                                              ProductId = i.ProductId,
                                                                              StoreId = i.StoreId,
                                                                              Quantity = i.Debit - (i.Stocks.Count > 0 ? i.Stocks.Sum(x => x.Credit - x.Debit) : 0),
                                                                              PurchasePrice = i.Price,
                                                                              PurchaseDate = i.Date,
                                                                              ExpireDate = i.ExpireDate
                                                                          }).Where(x => x.Quantity > 0)
                                                                          .OrderBy(e => e.PurchaseDate).ToList();
                                // `remindedCount` is the quantity still to allocate. With batches
                                // 5 and 4 and Count 7, the first stock row credits 5 (2 left) and
                                // the second credits 2, after which the loop stops. If batches run
                                // out first, the loop ends with quantity left over and no error.
                                double remindedCount = item.Count;
                                foreach (var availableItem in availableStock)
                                {
                                    var stock = new Stock();
                                    stock.StockParentId = availableItem.Id;
                                    stock.StoreId = item.StoreId;
                                    stock.UnitId = item.UnitId;
                                    stock.ProductId = item.ProductId;
                                    stock.Description = $"فاتورة بيع - رقم  : {sh.Id} - {sh.CustomerName}";
                                    stock.Debit = 0;
                                    stock.Debit_SmallestUnit = 0;
                                    stock.Date = sh.Date;
                                    // Cost per unit comes from the pricing method: the batch
                                    // purchase price for last cost, or average cost per smallest
                                    // unit times units per unit. Dividing by the unit size gives
                                    // the smallest-unit price. With an average of 2.5 per smallest
                                    // unit and 12 per unit, Price is 30 and Price_SmallestUnit
                                    // 2.5.
                                    stock.Price = getCostOfProduct(viewProduct.PricingMethod, availableItem.PurchasePrice, viewProduct.ProductAverageCost_SmallestUnit * viewProduct.Unit_ValueOfSmallest);
                                    stock.Price_SmallestUnit = getCostOfProduct(viewProduct.PricingMethod, availableItem.PurchasePrice, viewProduct.ProductAverageCost_SmallestUnit * viewProduct.Unit_ValueOfSmallest) / viewProduct.Unit_ValueOfSmallest;

                                    if (availableItem.Quantity >= remindedCount)
                                    {
                                        stock.Credit = remindedCount;
                                        stock.Credit_SmallestUnit = remindedCount * viewProduct.Unit_ValueOfSmallest;
                                        remindedCount = 0;
                                    }

                                    else if (availableItem.Quantity < remindedCount)
                                    {
                                        stock.Credit = availableItem.Quantity;
                                        stock.Credit_SmallestUnit = availableItem.Quantity * viewProduct.Unit_ValueOfSmallest;
                                        remindedCount = remindedCount - availableItem.Quantity;
                                    }

                                    // Adding to the transaction's Stocks links each outflow to the
                                    // transaction when changes are saved.
                                    salesTransaction.Stocks.Add(stock);

                                    if (remindedCount == 0)
                                        break;
                                }

                                // `Serial` must be non-null, since a null value throws here and
                                // rolls back the whole invoice. Blank tokens are skipped, and each
                                // listed serial must exist for this product because the row found
                                // is dereferenced directly.
                                var arrayOfSerials = item.Serial.Split(',').ToList();
                                foreach (var sn in arrayOfSerials)
                                    if (!string.IsNullOrEmpty(sn.Trim()))
                                        UnitOfWork.ProductSerials.Where(x => x.Serial == sn && x.ProductId == item.ProductId).FirstOrDefault().ProductStateId = (int)ProductStatus.Sold;


                                #endregion
                            }
                            else if (ViewProducts.FirstOrDefault(x => x.ProductId == item.ProductId).ProductOptionId == (int)ProductOption.Service)
                            {
                                // Services leave the cost recalculation list and get one stock row
                                // with no parent batch, zero price and the count in both credit
                                // fields.
                                prodIds.Remove(item.ProductId);
                                salesTransaction.Stocks.Add(new Stock
                                                        {
                                                            StockParentId = null,
                                                            StoreId = item.StoreId,
                                                            UnitId = item.UnitId,
                                                            ProductId = item.ProductId,
                                                            Description = $"فاتورة بيع - رقم  : {sh.Id} - {sh.CustomerName}",
                                                            Debit = 0,
                                                            Debit_SmallestUnit = 0,
                                                            Credit = item.Count,
                                                            Credit_SmallestUnit = item.Count,
                                                            Date = sh.Date,
                                                            Price = 0,
                                                            Price_SmallestUnit = 0
                                                        });
                            }

                            // Every line, service or not, updates the last-out figures on its
                            // StockTotal row. A missing row for the product, store and unit throws
                            // and rolls back.
                            var stockTotal = StockTotal.Where(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId).FirstOrDefault();
                            stockTotal.LastOutPrice = item.Price;
                            stockTotal.LastOutDate = sh.Date;
                            stockTotal.LastOutQuantity = item.Count;

                        }

                        // Details are added only after the loop has set each one's
                        // SalesInvoiceHeaderId to the saved header id.
                        UnitOfWork.SalesInvoiceDetails.AddRange(sid);
                        // The journal entry and the product recalculation run before the single
                        // SaveChanges, so their changes commit or roll back together with the
                        // invoice.
                        JournalEntryController.PrepareJournalEntry_SalesInvoice(UnitOfWork, salesTransaction, sh, sid, customer);
                        ProductService.Update_Product_AverageCost_LastCost_Quantity_StockTotal(UnitOfWork, prodIds);


                        UnitOfWork.SaveChanges();
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        return 0;
                    }
                }
                // Reached only after the commit, because the catch returns early; the caches then
                // reflect the saved invoice.
                UpdateSalesInvoicesProperty();
                UpdateViewProductsProperty();
                UpdateAvailableSerialsProperty();

                return sh.Id;
                #endregion
            }
        }
        /// <summary>
        /// Returns the invoice id, or 0 when anything fails and the transaction is rolled back.
        /// Submitted lines are matched to stored lines by ProductId. New products are allocated
        /// from stock, changed counts adjust only the difference, and stored lines whose product,
        /// store and unit no longer appear are removed with their stock rows.
        /// </summary>
        internal long Update(SalesInvoiceHeader sh, List<SalesInvoiceDetail> sid)
        {
            using (var transaction = UnitOfWork.Database.BeginTransaction())
            {
                try
                {
                    // The stored header is loaded with its detail lines, which are the baseline
                    // the submitted lines are compared against.
                    var Oldsh = UnitOfWork.SalesInvoiceHeaders.Include(x => x.SalesInvoiceDetails).FirstOrDefault(x => x.Id == sh.Id);
                    var Newcustomer = UnitOfWork.Customers.Find(sh.CustomerId);
                    double TotalPaid = getTotalPaidForInvoice(UnitOfWork, Oldsh);
                    if (Oldsh != null)
                    {
                        Oldsh.Id = sh.Id;
                        Oldsh.CustomerId = sh.CustomerId;
                        Oldsh.Date = sh.Date;
                        Oldsh.Number = sh.Number;
                        Oldsh.Note = sh.Note;
                        Oldsh.TotalBefore = sh.TotalBefore;
                        Oldsh.TotalAfter = sh.TotalAfter;
                        Oldsh.DiscountFixed = sh.DiscountFixed;
                        Oldsh.DiscountPercent = sh.DiscountPercent;
                        Oldsh.TotalDiscount = sh.TotalDiscount;
                        Oldsh.Paid = sh.Paid;
                        // This runs after Paid is reassigned, so the check uses the new header
                        // Paid plus all receipt-in payments. Paid 300 with receipts of 200 and
                        // TotalAfter 500 marks the invoice fully paid.
                        Oldsh.IsFullPaid = getTotalPaidForInvoice(UnitOfWork, Oldsh) == sh.TotalAfter;
                    }

                    // The invoice's transaction is found by ActionId and the "Sa" action type that
                    // `add` gave it; its Stocks are included for the adjustments below.
                    var oldTransaction = UnitOfWork.Transactions.Include(x => x.Stocks).FirstOrDefault(x => x.ActionId == sh.Id && x.ActionType == "Sa");
                    oldTransaction.Date = sh.Date;
                    oldTransaction.Description = $"فاتورة بيع - رقم السجل : {sh.Id} - رقم الفاتورة : {sh.Number}";
                    oldTransaction.OtherDescription = Newcustomer.Name;
                    oldTransaction.Amount = sh.TotalAfter;

                    // Records the product, store and unit of every submitted line. The removal
                    // pass after the loop deletes any stored line that has no match in this list.
                    List<ItemStock> itemStockValidationList = new List<ItemStock>();
                    // `oldProductIds` collects old and new products so the recalculation covers
                    // products that were dropped as well as added; services are taken out again.
                    var oldProductIds = Oldsh.SalesInvoiceDetails.Select(x => x.ProductId).ToList();
                    var prodIds = sid.Select(x => x.ProductId).ToList();
                    var ViewProducts = UnitOfWork.View_Products.Where(x => prodIds.Contains(x.ProductId)).ToList();
                    var AvailableStock = UnitOfWork.Stocks.Include(x => x.Stocks).Where(x => prodIds.Contains(x.ProductId)).ToList();

                    foreach (var item in sid)
                    {
                        itemStockValidationList.Add(new ItemStock { ProductId = item.ProductId, StoreId = item.StoreId, UnitId = item.UnitId });

                        if (!oldProductIds.Contains(item.ProductId))
                            oldProductIds.Add(item.ProductId);

                        // Only the first stored line of the product is matched, so a product that
                        // appears on two stored lines updates just one of them.
                        var oldItem = Oldsh.SalesInvoiceDetails.FirstOrDefault(x => x.ProductId == item.ProductId);
                        var viewProduct = ViewProducts.FirstOrDefault(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId);

                        if (oldItem == null)
                        {
                            #region "إضافة صنف جديد إلى الفاتورة"

                            #region "غير الخدمات"
                            if (ViewProducts.FirstOrDefault(x => x.ProductId == item.ProductId).ProductOptionId != (int)ProductOption.Service)
                            {
                                var availableStock = AvailableStock.Where(x => x.StockParentId == null && x.ProductId == item.ProductId && x.UnitId == item.UnitId && x.StoreId == item.StoreId)
                                                          .Select(i => new
                                                          {
                                                              Id = i.Id,
                                                              ProductId = i.ProductId,
                                                              StoreId = i.StoreId,
                                                              Quantity = i.Debit - (i.Stocks.Count > 0 ? i.Stocks.Sum(x => x.Credit - x.Debit) : 0),
                                                              PurchasePrice = i.Price,
                                                              PurchaseDate = i.Date,
                                                              ExpireDate = i.ExpireDate
                                                          }).Where(x => x.Quantity > 0)
                                                          .OrderBy(e => e.PurchaseDate).ToList();
                                double remindedCount = item.Count;
                                foreach (var availableItem in availableStock)
                                {
                                    var stock = new Stock();
                                    stock.StockParentId = availableItem.Id;
                                    stock.StoreId = item.StoreId;
                                    stock.UnitId = item.UnitId;
                                    stock.ProductId = item.ProductId;
                                    stock.Description = $"فاتورة بيع - رقم  : {sh.Id} - {sh.CustomerName}";
                                    stock.Debit = 0;
                                    stock.Debit_SmallestUnit = 0;
                                    stock.Date = sh.Date;
                                    stock.Price = getCostOfProduct(viewProduct.PricingMethod, availableItem.PurchasePrice, viewProduct.ProductAverageCost_SmallestUnit * viewProduct.Unit_ValueOfSmallest);
                                    stock.Price_SmallestUnit = getCostOfProduct(viewProduct.PricingMethod, availableItem.PurchasePrice, viewProduct.ProductAverageCost_SmallestUnit * viewProduct.Unit_ValueOfSmallest) / viewProduct.Unit_ValueOfSmallest;

                                    if (availableItem.Quantity >= remindedCount)
                                    {
                                        stock.Credit = remindedCount;
                                        stock.Credit_SmallestUnit = remindedCount * viewProduct.Unit_ValueOfSmallest;
                                        remindedCount = 0;
                                    }

                                    else if (availableItem.Quantity < remindedCount)
                                    {
                                        stock.Credit = availableItem.Quantity;
                                        stock.Credit_SmallestUnit = availableItem.Quantity * viewProduct.Unit_ValueOfSmallest;
                                        remindedCount = remindedCount - availableItem.Quantity;
                                    }


                                    oldTransaction.Stocks.Add(stock);

                                    if (remindedCount == 0)
                                        break;
                                }
                            }
                            else if (ViewProducts.FirstOrDefault(x => x.ProductId == item.ProductId).ProductOptionId == (int)ProductOption.Service)
                            {
                                oldTransaction.Stocks.Add(new Stock
                                {
                                    StockParentId = null,
                                    StoreId = item.StoreId,
                                    UnitId = item.UnitId,
                                    ProductId = item.ProductId,
                                    Description = $"فاتورة بيع - رقم  : {sh.Id} - {sh.CustomerName}",
                                    Debit = 0,
                                    Debit_SmallestUnit = 0,
                                    Credit = item.Count,
                                    Credit_SmallestUnit = item.Count,
                                    Date = sh.Date,
                                    Price = 0,
                                    Price_SmallestUnit = 0
                                });
                            }
                            #endregion

                            #region "إضافة الصنف إلى الفاتورة"
                            Oldsh.SalesInvoiceDetails.Add(new SalesInvoiceDetail
                            {
                                StoreId = item.StoreId,
                                ProductId = item.ProductId,
                                UnitId = item.UnitId,
                                Discount = item.Discount,
                                DiscountPercent = item.DiscountPercent,
                                Count = item.Count,
                                Price = item.Price,
                                Serial = item.Serial,
                                Total = item.Total,
                                Bonus = item.Bonus
                            });
                            #endregion

                            #region "الأرقام التسلسلية"
                            var arrayOfSerials = item.Serial.Split(',').ToList();
                            foreach (var sn in arrayOfSerials)
                                if (!string.IsNullOrEmpty(sn.Trim()))
                                {
                                    UnitOfWork.ProductSerials.Where(x => x.Serial == sn && x.ProductId == item.ProductId).FirstOrDefault().ProductStateId = (int)ProductStatus.Sold;
                                }
                            #endregion
                            #endregion
                        }
                        else
                        {
                            #region "تعديل إحدى الأصناف في الفاتورة"
                            // Takes this product's existing outflow rows, newest first. `diff` is
                            // the new count minus what is already credited. A line that credited
                            // 10 and now has count 7 gives −3.
                            var transactionInvoice = oldTransaction.Stocks.Where(x => x.ProductId == item.ProductId).OrderByDescending(x => x.Id).ToList();
                            var diff = item.Count - transactionInvoice.Sum(x => x.Credit);

                            // All existing rows of the product move to the new date, customer
                            // description and the line's current store.
                            transactionInvoice.ForEach(stock =>
                            {
                                stock.Date = sh.Date;
                                stock.Description = $"فاتورة بيع - رقم  : {sh.Id} - {Newcustomer.Name}";
                                stock.StoreId = item.StoreId;
                            });

                            if (!(ViewProducts.FirstOrDefault(x => x.ProductId == item.ProductId).ProductOptionId == (int)ProductOption.Service))
                            {
                                // A positive difference is allocated from available batches oldest
                                // first, exactly as a new line would be, but only for the extra
                                // quantity.
                                if (diff > 0)
                                {
                                    var availableStock = AvailableStock.Where(x => x.StockParentId == null && x.ProductId == item.ProductId && x.UnitId == item.UnitId && x.StoreId == item.StoreId)
                                                           .Select(i => new
                                                           {
                                                               Id = i.Id,
                                                               ProductId = i.ProductId,
                                                               StoreId = i.StoreId,
                                                               Quantity = i.Debit - (i.Stocks.Count > 0 ? i.Stocks.Sum(x => x.Credit - x.Debit) : 0),
                                                               PurchasePrice = i.Price,
                                                               PurchaseDate = i.Date,
                                                               ExpireDate = i.ExpireDate
                                                           }).Where(x => x.Quantity > 0)
                                                           .OrderBy(e => e.PurchaseDate).ToList();
                                    foreach (var availableItem in availableStock)
                                    {
                                        var stock = new Stock();
                                        stock.StockParentId = availableItem.Id;
                                        stock.StoreId = item.StoreId;
                                        stock.UnitId = item.UnitId;
                                        stock.ProductId = item.ProductId;
                                        stock.Description = $"فاتورة بيع - رقم  : {sh.Id} - {sh.CustomerName}";
                                        stock.Debit = 0;
                                        stock.Debit_SmallestUnit = 0;
                                        stock.Date = sh.Date;
                                        stock.Price = getCostOfProduct(viewProduct.PricingMethod, availableItem.PurchasePrice, viewProduct.ProductAverageCost_SmallestUnit * viewProduct.Unit_ValueOfSmallest);
                                        stock.Price_SmallestUnit = getCostOfProduct(viewProduct.PricingMethod, availableItem.PurchasePrice, viewProduct.ProductAverageCost_SmallestUnit * viewProduct.Unit_ValueOfSmallest) / viewProduct.Unit_ValueOfSmallest;

                                        if (availableItem.Quantity >= diff)
                                        {
                                            stock.Credit = diff;
                                            stock.Credit_SmallestUnit = diff * viewProduct.Unit_ValueOfSmallest;
                                            diff = 0;
                                        }

                                        else if (availableItem.Quantity < diff)
                                        {
                                            stock.Credit = availableItem.Quantity;
                                            stock.Credit_SmallestUnit = availableItem.Quantity * viewProduct.Unit_ValueOfSmallest;
                                            diff = diff - availableItem.Quantity;
                                        }

                                        oldTransaction.Stocks.Add(stock);

                                        if (diff == 0)
                                            break;
                                    }
                                }

                                else if (diff < 0)
                                {
                                    // A negative difference is made positive and released from the
                                    // newest rows. Rows credited at or under the remainder are
                                    // deleted, and the first larger row is reduced. Newest rows of
                                    // 2 and 5 with diff 3 delete the 2 and cut the 5 to 4, with
                                    // its smallest-unit credit recalculated.
                                    diff *= -1;
                                    foreach (var stock in transactionInvoice)
                                    {
                                        if (stock.Credit <= diff)
                                        {
                                            diff = diff - stock.Credit;
                                            UnitOfWork.Stocks.Remove(stock);
                                            if (diff == 0)
                                                break;
                                        }
                                        else if (stock.Credit > diff)
                                        {
                                            stock.Credit = stock.Credit - diff;
                                            stock.Credit_SmallestUnit = stock.Credit * viewProduct.Unit_ValueOfSmallest;
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (ViewProducts.FirstOrDefault(x => x.ProductId == item.ProductId).ProductOptionId == (int)ProductOption.Service)
                            {
                                // A service is taken out of the recalculation list, and every one
                                // of its stock rows simply takes the new count as its credit.
                                oldProductIds.Remove(item.ProductId);
                                transactionInvoice.ForEach(stock => { stock.Credit = item.Count; stock.Credit_SmallestUnit = item.Count; });
                            }
                            #endregion

                            #region "التعديل"
                            // The old serial list is captured before the overwrite below so that
                            // serials dropped from the line can be found.
                            var oldSerials = oldItem.Serial.Split(',').ToList();
                            oldItem.Count = item.Count;
                            oldItem.Discount = item.Discount;
                            oldItem.DiscountPercent = item.DiscountPercent;
                            oldItem.Price = item.Price;
                            oldItem.StoreId = item.StoreId;
                            oldItem.Serial = item.Serial;
                            oldItem.Total = item.Total;
                            oldItem.Bonus = item.Bonus;

                            var arrayOfNewSerials = new List<string>();
                            var arrayOfSerials = item.Serial.Split(',').ToList();
                            // Serials on the new list are marked sold, and old ones no longer
                            // listed are marked available again, both matched on product and
                            // store. Old "A,B" and new "B,C" leave B and C sold and A available.
                            // Serials not found are skipped.
                            foreach (var sn in arrayOfSerials)
                                if (!string.IsNullOrEmpty(sn))
                                {
                                    arrayOfNewSerials.Add(sn);
                                    var productSerial = UnitOfWork.ProductSerials.Where(x => x.Serial == sn && x.ProductId == item.ProductId && x.StoreId == item.StoreId).FirstOrDefault();
                                    if (productSerial != null)
                                    {
                                        productSerial.ProductStateId = (int)ProductStatus.Sold;
                                    }
                                }

                            foreach (var oldSn in oldSerials)
                                if (!string.IsNullOrEmpty(oldSn))
                                    if (!arrayOfNewSerials.Contains(oldSn))
                                    {
                                        var productSerial = UnitOfWork.ProductSerials.Where(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.Serial == oldSn).FirstOrDefault();
                                        if (productSerial != null)
                                            productSerial.ProductStateId = (int)ProductStatus.Available;
                                    }
                            #endregion
                        }
                    }

                    // Iterates a copied list so that stored lines can be removed while looping. A
                    // removed line loses its outflow rows of this transaction for the same
                    // product, store and unit.
                    var itemForRemoval = Oldsh.SalesInvoiceDetails.ToList();
                    foreach (var item in itemForRemoval)
                        if (!itemStockValidationList.Any(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId))
                        {
                            var lst = oldTransaction.Stocks.Where(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId);
                            UnitOfWork.Stocks.RemoveRange(lst);
                            UnitOfWork.SalesInvoiceDetails.Remove(item);
                        }

                    // The journal entry is rebuilt from the submitted header and lines.
                    // Recalculation covers every product in `oldProductIds`, and both commit with
                    // the single SaveChanges.
                    JournalEntryController.PrepareJournalEntry_SalesInvoice(UnitOfWork, oldTransaction, sh, sid, Newcustomer);
                    ProductService.Update_Product_AverageCost_LastCost_Quantity_StockTotal(UnitOfWork, oldProductIds);

                    UnitOfWork.SaveChanges();
                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                    return 0;
                }
            }
            // The caches are refreshed only after a successful commit, because the catch returns 0
            // first.
            UpdateViewProductsProperty();
            UpdateSalesInvoicesProperty();
            UpdateAvailableSerialsProperty();
            return sh.Id;
        }
        /// <summary>
        /// Works in its own context and has no catch, so exceptions reach the caller. On success it
        /// returns "Success". Journal detail lines are removed first, then stock rows, serial
        /// states and detail lines, then the journal header, transaction and invoice header.
        /// Product figures are recalculated once the removals are saved.
        /// </summary>
        public string Delete(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                string result = "Failed";
                var Stores = dbe.Stores.ToList();
                SalesInvoiceHeader sh = dbe.SalesInvoiceHeaders.Include(x => x.Customer).FirstOrDefault(x => x.Id == Id);
                var shDetailsTemp = dbe.SalesInvoiceDetails.Where(x => x.SalesInvoiceHeaderId == Id);
                var accounts = JournalEntryController.getIntegrationAccounts();
                var prodIds = shDetailsTemp.Select(x => x.ProductId).ToList();
                var ActionType = "Sa";
                var tbltransaction = dbe.Transactions.Where(x => x.ActionId == Id && x.ActionType == ActionType).FirstOrDefault();
                // `SingleOrDefault` expects at most one journal header per transaction; finding
                // two throws.
                var JEH = dbe.JournalEntryHeaders.Where(x => x.TransactionId == tbltransaction.Id).SingleOrDefault();

                // Removes, for each store in the system, the first journal line on that store's
                // account. This matches the per-store cost credits that `add` creates.
                foreach (var store in Stores)
                {
                    var JED = dbe.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == store.AccountChartId).FirstOrDefault();
                    if (JED != null) dbe.JournalEntryDetails.Remove(JED);

                }

                var JournalEntryDetail_Cash = dbe.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == accounts.Cash).FirstOrDefault();
                var JournalEntryDetail_CostofGoodsSold = dbe.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == accounts.CostofGoodsSold_Account).FirstOrDefault();
                var JournalEntryDetail_Sales = dbe.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == accounts.Sales).FirstOrDefault();
                var currentCustomer = dbe.Customers.Find(sh.CustomerId);

                var JournalEntryDetail_Customer = dbe.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == sh.Customer.AccountChartId).FirstOrDefault();
                var JournalEntryDetail_CustomerDiscountAllowed = dbe.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == accounts.CustomerDiscountAllowed).FirstOrDefault();

                // Each line's outflow rows in this transaction are removed, and every serial token
                // on it goes back to available for that product in any store.
                foreach (var item in shDetailsTemp)
                {

                    var StockTemp = dbe.Stocks.Where(x => x.ProductId == item.ProductId && x.TransactionId == tbltransaction.Id);
                    dbe.Stocks.RemoveRange(StockTemp);
                    foreach (var sn in item.Serial.Split(','))
                        dbe.ProductSerials.Where(x => x.Serial == sn && x.ProductId == item.ProductId).ToList().ForEach(x => x.ProductStateId = (int)ProductStatus.Available);
                    dbe.SalesInvoiceDetails.Remove(item);
                }


                dbe.JournalEntryDetails.Remove(JournalEntryDetail_CostofGoodsSold);
                dbe.JournalEntryDetails.Remove(JournalEntryDetail_Sales);
                dbe.JournalEntryDetails.Remove(JournalEntryDetail_Customer);
                if (JournalEntryDetail_Cash != null) dbe.JournalEntryDetails.Remove(JournalEntryDetail_Cash);
                if (JournalEntryDetail_CustomerDiscountAllowed != null) dbe.JournalEntryDetails.Remove(JournalEntryDetail_CustomerDiscountAllowed);

                dbe.JournalEntryHeaders.Remove(JEH);
                dbe.Transactions.Remove(tbltransaction);
                dbe.SalesInvoiceHeaders.Remove(sh);

                // The first save removes the stock rows so the recalculation sees the invoice
                // gone. The second save stores the recalculated figures, and then StockTotal is
                // refreshed for the same products.
                dbe.SaveChanges();

                ProductService.Update_Product_AverageCost_LastCost_Quantity_StockTotal(dbe, prodIds);
                dbe.SaveChanges();
                ProductService.Update_StockTotal(prodIds);
                UpdateSalesInvoicesProperty();
                UpdateViewProductsProperty();
                UpdateAvailableSerialsProperty();
                result = "Success";
                return result;
            }
        }

        private void UpdateSalesInvoicesProperty()
        {
            // Restricts the cache to the current branch and company; changing either makes the
            // cached list stale until this runs again.
            _salesInvoices = SalesInvoiceHeaderRepository.Search(new sSalesInvoiceHeader { BranchId = WorkContext.CurrentBranch.Id, CompanyId = WorkContext.CurrentCompany.Id });
        }
        private void UpdateViewProductsProperty()
        {
            // Loads every product view row without any filter; the lookups above select the
            // product, store and unit in memory.
            _viewProducts = View_ProductRepository.GetAll();
        }
        /// <summary>
        /// A linear scan that keeps the last matching position. An unknown id returns 0, which is
        /// the same as the first row: with ids [4, 9, 12], Id 9 gives 1 and Id 5 gives 0.
        /// </summary>
        public int getSalesInvoiceIndex(long Id)
        {
            int salesInvoiceIndex = 0;
            for (int i = 0; i < SalesInvoices.Count; i++)
            {
                if (SalesInvoices[i].Id == Id)
                {
                    salesInvoiceIndex = i;
                }
            }
            return salesInvoiceIndex;
        }
        private void UpdateAvailableSerialsProperty()
        {
            // Only serials in the Available state are cached. Store and state names come from the
            // `Store` and `ProductState` navigation properties of each result row.
            var productSerials = ProductSerialRepository.Search(new sProductSerial { ProductStateId = (int)ProductStatus.Available });
            _availableSerials = productSerials.Select(c => new ModelSerial
            {
                ProductId = c.ProductId,
                Serial = c.Serial,
                StoreId = c.StoreId,
                CompanyStoreName_FK = c.Store.Name,
                ProductStateId = c.ProductStateId,
                ProductStateName_FK = c.ProductState.Name
            }).ToList();
        }
    }
}
