/*
 * Rebuilds opening balances from accumulated activity: UpdateTables folds current customer and
 * vendor balances and product stock totals into their opening-balance fields, ResetDataBase
 * empties the transactional tables and restarts their Id counters, and AddInitialRows writes fresh
 * 'Obc', 'Obv' and 'Obp' transactions, stock rows, stock totals and journal entries from those
 * opening figures. All three take the caller's connection and transaction, so one caller can run
 * them as one unit. UpdateTables reads prod.Stock, which ResetDataBase empties, and AddInitialRows
 * reads the product and opening-balance figures that UpdateTables writes, so the useful order is
 * update, reset, then add.
 */
using System;
using System.Linq;
using Npgsql;
using Z.Data;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    public class FinancialService
    {
        /// <summary>
        /// Runs one multi-statement script on the given transaction. Only transactional tables are
        /// emptied; customers, vendors, products and prod.OpeningBalanceProduct are kept, and
        /// AddInitialRows later reads them. ALTER COLUMN ... RESTART WITH 1 needs each Id to be an
        /// identity column, and the next row inserted gets Id 1. Each detail table is emptied
        /// before its header, and Stock before Transaction; where a row references another table,
        /// deleting the referenced table first would fail.
        /// </summary>
        public static void ResetDataBase(NpgsqlConnection con, NpgsqlTransaction trans)
        {
            Z.Core.Db.DbClass.ExecuteNonQuery(con, trans,
            @"
                delete from acc.""ReceiptInDetail"";
				ALTER TABLE acc.""ReceiptInDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from acc.""ReceiptInHeader"";
				ALTER TABLE acc.""ReceiptInHeader"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from acc.""ReceiptOutDetail"";
				ALTER TABLE acc.""ReceiptOutDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from acc.""ReceiptOutHeader"";
				ALTER TABLE acc.""ReceiptOutHeader"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from cus.""SalesInvoiceReturnDetail"";
				ALTER TABLE cus.""SalesInvoiceReturnDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from cus.""SalesInvoiceReturnHeader"";
				ALTER TABLE cus.""SalesInvoiceReturnHeader"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from cus.""SalesInvoiceDetail"";
				ALTER TABLE cus.""SalesInvoiceDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from cus.""SalesInvoiceHeader"";
				ALTER TABLE cus.""SalesInvoiceHeader"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from cus.""AccountsReceivableDetail"";
				ALTER TABLE cus.""AccountsReceivableDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from ven.""PurchaseReturnDetail"";
				ALTER TABLE ven.""PurchaseReturnDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from ven.""PurchaseReturnHeader"";
				ALTER TABLE ven.""PurchaseReturnHeader"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from ven.""PurchaseDetail"";
				ALTER TABLE ven.""PurchaseDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from ven.""PurchaseHeader"";
				ALTER TABLE ven.""PurchaseHeader"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from ven.""PurchaseOrderDetail"";
				ALTER TABLE ven.""PurchaseOrderDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from ven.""PurchaseOrderHeader"";
				ALTER TABLE ven.""PurchaseOrderHeader"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from ven.""AccountsPayableDetail"";
				ALTER TABLE ven.""AccountsPayableDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;


                delete from acc.""JournalEntryDetail"";
				ALTER TABLE acc.""JournalEntryDetail"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from acc.""JournalEntryHeader"";
				ALTER TABLE acc.""JournalEntryHeader"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from acc.""Expense"";
				ALTER TABLE acc.""Expense"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from acc.""Income"";
				ALTER TABLE acc.""Income"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from prod.""Stock"";
				ALTER TABLE prod.""Stock"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from prod.""StockTotal"";
				ALTER TABLE prod.""StockTotal"" ALTER COLUMN ""Id"" RESTART WITH 1;

                delete from acc.""Transaction"";
				ALTER TABLE acc.""Transaction"" ALTER COLUMN ""Id"" RESTART WITH 1;
            ");
        }

        /// <summary>
        /// Each customer and vendor gets its computed balance as OpeningBalance and the current
        /// time as Date, and AddInitialRows then uses these as the amount and date of its opening
        /// transactions.
        /// </summary>
        public static void UpdateTables(NpgsqlConnection con, NpgsqlTransaction trans)
        {
            var customers = CustomerRepository.GetAll(con, trans);

            foreach (var item in customers)
            {
                item.OpeningBalance = CustomerService.getCustomerBalance(item, con, trans);
                item.Date = DateTime.Now;
                CustomerRepository.Update(item, con, trans);
            }

            var vendors = VendorRepository.GetAll();

            foreach (var item in vendors)
            {
               
                item.OpeningBalance = VendorService.getVendorBalance(item, con, trans);
                item.Date = DateTime.Now;
                VendorRepository.Update(item, con, trans);
            }

            // Product cost is the weighted average of stock movements in smallest units: debit
            // value minus credit value, divided by net quantity, or 0 when net quantity is 0 to
            // avoid dividing by zero. Debits of 10 at 4 and 10 at 6 with a credit of 5 at 5 give
            // (40 + 60 - 25) / 15 = 5. LastIn fields come from the newest purchase, its price
            // divided by the purchase unit's Unit_ValueOfSmallest; with no purchase they fall back
            // to the newest stock row's unit, the average cost, now() and the net quantity.
            // Products without stock rows are not updated.
            string q = @"
                        UPDATE prod.""Product"" p
                        SET 
                        ""ProductAverageCost_SmallestUnit"" = c.cost
                        , ""ProductAvailableQuantity_SmallestUnit"" = c.quantity
                        , ""LastInUnitId"" = COALESCE( vPur.""UnitId""  , st.""UnitId"")
                        , ""LastInPrice"" = COALESCE( vPur.""Price"" / vProd.""Unit_ValueOfSmallest"" , c.cost )
                        , ""LastInDate"" = COALESCE( vPur.""Date"" , now())
                        , ""LastInQuantity"" = COALESCE( vPur.""Count"" * vProd.""Unit_ValueOfSmallest"" , c.quantity)
            
            
                        FROM (select 
            			            s.""ProductId""
            			            , (	CASE SUM(s.""Debit_SmallestUnit"" - s.""Credit_SmallestUnit"") 
            				            WHEN 0 THEN 0
            				            ELSE (SUM(s.""Debit_SmallestUnit"" * s.""Price_SmallestUnit"") - 
            						            SUM(s.""Credit_SmallestUnit"" * s.""Price_SmallestUnit"")) / SUM(s.""Debit_SmallestUnit"" - s.""Credit_SmallestUnit"")
            				            END ) as cost,
            			             COALESCE( SUM(s.""Debit_SmallestUnit"" - s.""Credit_SmallestUnit"") , 0 ) as quantity
            			            from prod.""Stock"" s 
            			            group by 
            			            s.""ProductId""
            			            ) c
                        LEFT JOIN LATERAL ( select * from prod.""Stock"" s where s.""ProductId"" = c.""ProductId"" order by s.""Date"" desc , s.""Id"" desc limit 1) st ON true
                        LEFT JOIN LATERAL ( select * from dbo.""View_Purchase"" v where v.""ProductId"" = c.""ProductId"" order by v.""Date"" desc , v.""PurchaseHeaderID"" desc limit 1) vPur ON true
                        LEFT JOIN LATERAL ( select * from dbo.""View_Product"" v where v.""ProductId"" = c.""ProductId"" and vPur.""UnitId"" = v.""UnitId"" limit 1) vProd ON true
                        WHERE c.""ProductId"" = p.""Id"";
            
            
                        update prod.""OpeningBalanceProduct"" obp
                        set
                        ""Quantity"" = c.quantity 
                        , ""Price"" = c.cost
                        , ""Total"" = c.quantity * c.cost
                        FROM (select 
            			            s.""ProductId""
            			            , s.""UnitId""
            			            , s.""StoreId""
            			            , (	CASE SUM(s.""Debit"" - s.""Credit"") 
            				            WHEN 0 THEN 0
            				            ELSE (SUM(s.""Debit"" * s.""Price"") - SUM(s.""Credit"" * s.""Price"")) / SUM(s.""Debit"" - s.""Credit"")
            				            END ) as cost,
            			                SUM(s.""Debit"" - s.""Credit"") as quantity
            			            from prod.""Stock"" s 
            			            group by 
            			            s.""ProductId"" , s.""UnitId"" , s.""StoreId""
            			            ) c WHERE c.""ProductId"" = obp.""ProductId"" and c.""UnitId"" = obp.""UnitId"" and c.""StoreId"" = obp.""StoreId""";

            // The second statement sets each OpeningBalanceProduct row from stock grouped by
            // product, unit and store in the original units, with Total = quantity * cost; rows
            // with no matching stock group keep their old values.
            Z.Core.Db.DbClass.ExecuteNonQuery(con, trans, q);

        }
        /// <summary>
        /// Customers are handled before vendors, each getting a transaction row with an Arabic
        /// description followed by its name, then its journal entry; the amount is the
        /// OpeningBalance that UpdateTables stored.
        /// </summary>
        public static void AddInitialRows(NpgsqlConnection con, NpgsqlTransaction trans)
        {
            var customers = CustomerRepository.GetAll(con,trans);
            
            foreach (Customer item in customers)
            {
                TransactionRepository.Insert(new Transaction() { ActionId = item.Id, ActionType = "Obc", Date = item.Date, Amount = item.OpeningBalance, Description = "رصيد افتتاحى - عميل - " + item.Name, OtherDescription = "" } , con , trans);
                JournalEntryController.PrepareJournalEntry_OpeningBalanceCustomer(con, trans, item);
            }

            var vendors = VendorRepository.GetAll(con, trans);
            foreach (Vendor item in vendors)
            {
                TransactionRepository.Insert(new Transaction() { ActionId = item.Id, ActionType = "Obv", Date = item.Date, Amount = item.OpeningBalance, Description = "رصيد افتتاحى - مورد - " + item.Name, OtherDescription = "" }, con, trans);
                JournalEntryController.PrepareJournalEntry_OpeningBalanceVendor(item, con, trans);
            }

            // Company, branch and user ids come from whichever first row each table returns, with
            // no ordering. Stock rows are converted to smallest units: 3 units with UnitValue 12
            // at price 60 become 36 smallest units at 5. Each stock row links to its product's
            // 'Obp' transaction by ActionType and product id, so an older 'Obp' row for the same
            // product would make its opening rows insert twice.
            string q = @"
            -- transaction
            INSERT INTO acc.""Transaction""
            (	""CompanyId"", ""BranchId"", ""WorkFieldId"", ""ActionType"", ""ActionId"", ""Description"", ""OtherDescription"", ""Amount"", ""Date"", ""IsDeleted"", ""UserId"", ""ComputerId"" )
            SELECT (select ""Id"" from com.""Company"" limit 1), (select ""Id"" from com.""Branch"" limit 1), 0 , 'Obp', p.""Id"" , 'رصيد افتتاحى - منتج - ' || p.""Name"", NULL , p.""ProductAvailableQuantity_SmallestUnit"" * p.""ProductAverageCost_SmallestUnit"" , current_date , false , (select ""Id"" from com.""User"" limit 1) , 0
            FROM prod.""Product"" p;

            -- stock
            INSERT INTO prod.""Stock""
            (	""ProductId"", ""StoreId"", ""UnitId"", ""Price_SmallestUnit"", ""Debit_SmallestUnit"", ""Credit_SmallestUnit"", ""Price"", ""Debit"", ""Credit"", ""Date"", ""Description"", ""TransactionId"" )
            SELECT obp.""ProductId"", obp.""StoreId"", obp.""UnitId"" , obp.""Price"" / obp.""UnitValue"", obp.""Quantity"" * obp.""UnitValue"" , 0, obp.""Price"" , obp.""Quantity"" , 0 , current_date , 'رصيد افتتاحى' , tr.""Id""
            FROM prod.""OpeningBalanceProduct"" obp
            inner join acc.""Transaction"" tr on tr.""ActionType"" = 'Obp' and tr.""ActionId"" = obp.""ProductId"";


            -- stocktotal
            INSERT INTO prod.""StockTotal""
            (	""ProductId"", ""StoreId"", ""UnitId"", ""AvailableQuantity_SmallestUnit"", ""AvailableQuantity"", ""LastInQuantity"", ""LastInPrice"", ""LastInDate"", ""LastOutQuantity"", ""LastOutPrice"", ""LastOutDate"" )
            SELECT obp.""ProductId"", obp.""StoreId"", obp.""UnitId"" , obp.""Quantity"" * obp.""UnitValue"" , obp.""Quantity"" , obp.""Quantity"", obp.""Price"" , current_date , Null , NULL , NULL
            FROM prod.""OpeningBalanceProduct"" obp;
            ";

            Z.Core.Db.DbClass.ExecuteNonQuery(con, trans, q);

            // Product journal entries are prepared after the script has inserted its rows, inside
            // the same transaction.
            JournalEntryController.PrepareJournalEntry_OpeningBalanceProduct(con, trans);
        }
    }
}
