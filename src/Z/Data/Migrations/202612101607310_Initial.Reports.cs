// The report procedures SP_RPT_* of SQL Server as PostgreSQL functions in schema dbo, of the same names and
// parameters (the table adapters of Reports.Dataset call them through Reports.BtwUdfs.ReportFunctions).
// CreateViewsAndInitialRows() calls CreateReportFunctions(); DropViews() calls DropReportFunctions().
// Quantities and costs of stock are per smallest unit unless a unit is named; a NULL parameter means "all";
// dates compare by day. Balances come from the journal entry lines (acc."JournalEntryDetail").
namespace Z.Data.Migrations
{
    public partial class Initial
    {
        /// <summary>
        /// DropReportFunctions drops each name here, and the list matches the seventeen functions
        /// that CreateReportFunctions makes. A new SP_RPT_ function must be added here as well, or
        /// a drop will leave it behind. FN_AccountTree is not in the list and is dropped
        /// separately.
        /// </summary>
        static readonly string[] ReportFunctionNames =
        {
            "SP_RPT_ActualStock", "SP_RPT_ProductMovement", "SP_RPT_ProductPriceList", "SP_RPT_LazyProducts",
            "SP_RPT_AccountChartBalance", "SP_RPT_CustomerBalance", "SP_RPT_VendorBalance", "SP_RPT_CustomerProducts",
            "SP_RPT_VendorProducts", "SP_RPT_CustomerContactList", "SP_RPT_VendorContactList", "SP_RPT_MoreProductsSelling",
            "SP_RPT_Sales", "SP_RPT_Purchases", "SP_RPT_ReceiptCash", "SP_RPT_IncomeStatement", "SP_RPT_TrialBalance",
        };

        /// <summary>
        /// Each DROP uses IF EXISTS, so this runs without error even when some of the functions
        /// were never made. The tree helper is dropped last, after the functions that join it.
        /// </summary>
        void DropReportFunctions()
        {
            // The name is wrapped in double quotes because PostgreSQL turns unquoted identifiers
            // into lower case, and the mixed-case names were created quoted.
            foreach (var function in ReportFunctionNames)
                Sql($"DROP FUNCTION IF EXISTS dbo.\"{function}\"");
            Sql("DROP FUNCTION IF EXISTS dbo.\"FN_AccountTree\"");
        }

        /// <summary>
        /// These rules hold for the bodies below. A date range keeps rows where Date &gt;=
        /// date_from::date and Date &lt; date_to::date + 1, so both ends count as whole days, and a
        /// date_to that carries a time of day still keeps the rest of that day. Running balances
        /// are window sums taken in an inner query, before the outer date filter runs, which is how
        /// earlier rows reach the first balance shown. In ActualStock, 120 smallest units, a box
        /// with ValueOfSmallest 12 and an average cost of 2.5 give Quantity 10, Cost 30 and Value
        /// 300.
        /// </summary>
        void CreateReportFunctions()
        {
            // An account with the accounts under it (AccountChartId is the parent), for the balances of parents.
            Sql("""
                CREATE FUNCTION dbo."FN_AccountTree"() RETURNS TABLE ("RootId" integer, "AccountId" integer) LANGUAGE sql STABLE AS $$
                    WITH RECURSIVE t AS (SELECT "Id" AS root, "Id" AS id FROM acc."AccountChart"
                                         UNION ALL
                                         SELECT t.root, a."Id" FROM t JOIN acc."AccountChart" a ON a."AccountChartId" = t.id)
                    SELECT root, id FROM t
                $$
                """);

            // Stock of each product in each store that has moved it, in the unit asked for (else the smallest one),
            // with the average cost of that unit and the value (StockEvaluation shows the same rows).
            Sql("""
                CREATE FUNCTION dbo."SP_RPT_ActualStock"(product_id bigint, store_id integer, unit_id integer)
                RETURNS TABLE ("ProductCode" text, "ProductName" text, "CategoryName" text, "StoreName" text, "UnitName" text,
                               "Quantity" double precision, "Cost" double precision, "Value" double precision)
                LANGUAGE sql STABLE AS $$
                    SELECT p."Code", p."Name", pc."Name", s."Name", u."Name",
                           st.quantity / pu."ValueOfSmallest", p."ProductAverageCost_SmallestUnit" * pu."ValueOfSmallest",
                           st.quantity * p."ProductAverageCost_SmallestUnit"
                    FROM (SELECT "ProductId", "StoreId", SUM("Debit_SmallestUnit" - "Credit_SmallestUnit") AS quantity
                          FROM prod."Stock"
                          WHERE (product_id IS NULL OR "ProductId" = product_id) AND (store_id IS NULL OR "StoreId" = store_id)
                          GROUP BY "ProductId", "StoreId") st
                    JOIN prod."Product" p ON p."Id" = st."ProductId"
                    JOIN com."Store" s ON s."Id" = st."StoreId"
                    LEFT JOIN prod."ProductCategory" pc ON pc."Id" = p."ProductCategoryId"
                    JOIN LATERAL (SELECT x."UnitId", x."ValueOfSmallest" FROM prod."ProductUnit" x
                                  WHERE x."ProductId" = p."Id" AND (unit_id IS NULL OR x."UnitId" = unit_id)
                                  ORDER BY x."ValueOfSmallest", x."Id" LIMIT 1) pu ON true
                    JOIN prod."Unit" u ON u."Id" = pu."UnitId"
                    ORDER BY p."Name", s."Name"
                $$
                """);

            // The stock moves of a product (smallest units) with the balance after each; the balance counts the moves
            // before DateFrom too. A move's branch is its transaction's, else that of the transaction's journal entry
            // (PurchaseService leaves the transaction's branch 0).
            Sql("""
                CREATE FUNCTION dbo."SP_RPT_ProductMovement"(product_id bigint, branch_id integer, store_id integer,
                                                            date_from timestamp, date_to timestamp)
                RETURNS TABLE ("Date" timestamp, "Description" text, "StoreName" text, "In" double precision,
                               "Out" double precision, "Price" double precision, "Balance" double precision)
                LANGUAGE sql STABLE AS $$
                    SELECT m."Date", m."Description", m.store, m."Debit_SmallestUnit", m."Credit_SmallestUnit", m."Price_SmallestUnit", m.balance
                    FROM (SELECT st."Date", st."Description", s."Name" AS store, st."Debit_SmallestUnit", st."Credit_SmallestUnit",
                                 st."Price_SmallestUnit", st."Id",
                                 SUM(st."Debit_SmallestUnit" - st."Credit_SmallestUnit") OVER (ORDER BY st."Date", st."Id") AS balance
                          FROM prod."Stock" st
                          JOIN com."Store" s ON s."Id" = st."StoreId"
                          LEFT JOIN acc."Transaction" t ON t."Id" = st."TransactionId"
                          WHERE st."ProductId" = product_id AND (store_id IS NULL OR st."StoreId" = store_id)
                            AND (branch_id IS NULL OR COALESCE(NULLIF(t."BranchId", 0), (SELECT MAX(h."BranchId") FROM acc."JournalEntryHeader" h
                                                                                        WHERE h."TransactionId" = t."Id")) = branch_id)) m
                    WHERE (date_from IS NULL OR m."Date" >= date_from::date) AND (date_to IS NULL OR m."Date" < date_to::date + 1)
                    ORDER BY m."Date", m."Id"
                $$
                """);

            // Every unit of each product with its five price levels (View_Product) and the quantity in that unit.
            Sql("""
                CREATE FUNCTION dbo."SP_RPT_ProductPriceList"(product_id bigint, store_id integer, category_id integer)
                RETURNS TABLE ("ProductCode" text, "ProductName" text, "CategoryName" text, "UnitName" text, "Quantity" double precision,
                               "Level1Price" double precision, "Level2Price" double precision, "Level3Price" double precision,
                               "Level4Price" double precision, "Level5Price" double precision)
                LANGUAGE sql STABLE AS $$
                    SELECT v."ProductCode", v."ProductName", v."ProductCategoryName", u."Name",
                           SUM(v."StoreAvailableQuantity_SmallestUnit") / MAX(v."Unit_ValueOfSmallest"),
                           MAX(v."Level1Price"), MAX(v."Level2Price"), MAX(v."Level3Price"), MAX(v."Level4Price"), MAX(v."Level5Price")
                    FROM dbo."View_Product" v
                    JOIN prod."Product" p ON p."Id" = v."ProductId"
                    JOIN prod."Unit" u ON u."Id" = v."UnitId"
                    WHERE (product_id IS NULL OR v."ProductId" = product_id) AND (store_id IS NULL OR v."StoreId" = store_id)
                      AND (category_id IS NULL OR p."ProductCategoryId" = category_id)
                    GROUP BY v."ProductId", v."UnitId", v."ProductCode", v."ProductName", v."ProductCategoryName", u."Name"
                    ORDER BY v."ProductName", MAX(v."Unit_ValueOfSmallest")
                $$
                """);

            // Active products not sold (by the company, branch, store) in the last Period days, or never when Period is NULL.
            Sql("""
                CREATE FUNCTION dbo."SP_RPT_LazyProducts"(company_id integer, branch_id integer, store_id integer, period integer,
                                                         category_id integer)
                RETURNS TABLE ("ProductCode" text, "ProductName" text, "CategoryName" text, "LastSaleDate" timestamp,
                               "Quantity" double precision)
                LANGUAGE sql STABLE AS $$
                    SELECT p."Code", p."Name", pc."Name", last_sale.date,
                           (SELECT COALESCE(SUM(st."Debit_SmallestUnit" - st."Credit_SmallestUnit"), 0) FROM prod."Stock" st
                            WHERE st."ProductId" = p."Id" AND (store_id IS NULL OR st."StoreId" = store_id))
                    FROM prod."Product" p
                    LEFT JOIN prod."ProductCategory" pc ON pc."Id" = p."ProductCategoryId"
                    CROSS JOIN LATERAL (SELECT MAX(h."Date") AS date
                                        FROM cus."SalesInvoiceDetail" d
                                        JOIN cus."SalesInvoiceHeader" h ON h."Id" = d."SalesInvoiceHeaderId"
                                        WHERE d."ProductId" = p."Id" AND h."CompanyId" = company_id
                                          AND (branch_id IS NULL OR h."BranchId" = branch_id)
                                          AND (store_id IS NULL OR d."StoreId" = store_id)) last_sale
                    WHERE (category_id IS NULL OR p."ProductCategoryId" = category_id)
                      AND (last_sale.date IS NULL OR (period IS NOT NULL AND last_sale.date < CURRENT_DATE - period))
                    ORDER BY last_sale.date NULLS FIRST, p."Name"
                $$
                """);

            // The chart of accounts with the debits, credits and balance of each account and the accounts under it.
            Sql("""
                CREATE FUNCTION dbo."SP_RPT_AccountChartBalance"()
                RETURNS TABLE ("Number" integer, "Name" text, "Level" integer, "Debit" double precision, "Credit" double precision,
                               "Balance" double precision)
                LANGUAGE sql STABLE AS $$
                    SELECT a."Number", a."Name", a."Level", COALESCE(SUM(d."Debit"), 0), COALESCE(SUM(d."Credit"), 0),
                           COALESCE(SUM(CASE WHEN a."IsDebit" THEN d."Debit" - d."Credit" ELSE d."Credit" - d."Debit" END), 0)
                    FROM acc."AccountChart" a
                    JOIN dbo."FN_AccountTree"() t ON t."RootId" = a."Id"
                    LEFT JOIN acc."JournalEntryDetail" d ON d."AccountChartId" = t."AccountId"
                    WHERE NOT a."IsHidden"
                    GROUP BY a."Id"
                    ORDER BY a."Number"::text
                $$
                """);

            // An account's statement: its journal entry lines with the balance after each (debit less credit for a
            // customer, credit less debit for a vendor).
            foreach (var (contact, table, side) in new[] { ("Customer", "cus.\"Customer\"", "d.\"Debit\" - d.\"Credit\""), ("Vendor", "ven.\"Vendor\"", "d.\"Credit\" - d.\"Debit\"") })
                Sql($"""
                    CREATE FUNCTION dbo."SP_RPT_{contact}Balance"(contact_id integer)
                    RETURNS TABLE ("Date" timestamp, "Number" bigint, "Description" text, "Debit" double precision,
                                   "Credit" double precision, "Balance" double precision)
                    LANGUAGE sql STABLE AS $$
                        SELECT h."Date", h."Number", COALESCE(NULLIF(d."Description", ''), h."Description"), d."Debit", d."Credit",
                               SUM({side}) OVER (ORDER BY h."Date", h."Id", d."Id")
                        FROM {table} c
                        JOIN acc."JournalEntryDetail" d ON d."AccountChartId" = c."AccountChartId"
                        JOIN acc."JournalEntryHeader" h ON h."Id" = d."JournalEntryHeaderId"
                        WHERE c."Id" = contact_id
                        ORDER BY h."Date", h."Id", d."Id"
                    $$
                    """);

            // The products on a customer's sales invoices / a vendor's purchase invoices.
            foreach (var (contact, header, detail, key) in new[]
            {
                ("Customer", "cus.\"SalesInvoiceHeader\"", "cus.\"SalesInvoiceDetail\"", "SalesInvoiceHeaderId"),
                ("Vendor", "ven.\"PurchaseHeader\"", "ven.\"PurchaseDetail\"", "PurchaseHeaderId"),
            })
                Sql($"""
                    CREATE FUNCTION dbo."SP_RPT_{contact}Products"(contact_id integer)
                    RETURNS TABLE ("Number" text, "Date" timestamp, "ProductCode" text, "ProductName" text, "UnitName" text,
                                   "Count" double precision, "Price" double precision, "Total" double precision)
                    LANGUAGE sql STABLE AS $$
                        SELECT h."Number", h."Date", p."Code", p."Name", u."Name", d."Count", d."Price", d."Total"
                        FROM {header} h
                        JOIN {detail} d ON d."{key}" = h."Id"
                        JOIN prod."Product" p ON p."Id" = d."ProductId"
                        JOIN prod."Unit" u ON u."Id" = d."UnitId"
                        WHERE h."{contact}Id" = contact_id
                        ORDER BY h."Date", h."Id", d."Id"
                    $$
                    """);

            // The customer and vendor lists come from one template that differs only in the
            // function name and the table. The function takes no parameters, so every row of the
            // table comes back, ordered by Name.
            foreach (var (contact, table) in new[] { ("Customer", "cus.\"Customer\""), ("Vendor", "ven.\"Vendor\"") })
                Sql($"""
                    CREATE FUNCTION dbo."SP_RPT_{contact}ContactList"()
                    RETURNS TABLE ("Name" text, "CompanyName" text, "Mobile1" text, "Mobile2" text, "Telephone1" text,
                                   "Telephone2" text, "Mail" text, "Address" text, "City" text, "Country" text)
                    LANGUAGE sql STABLE AS $$
                        SELECT "Name", "CompanyName", "Mobile1", "Mobile2", "Telephone1", "Telephone2", "Mail", "Address", "City", "Country"
                        FROM {table}
                        ORDER BY "Name"
                    $$
                    """);

            // Products by the quantity sold (smallest units) in the period, the most sold first.
            Sql("""
                CREATE FUNCTION dbo."SP_RPT_MoreProductsSelling"(date_from timestamp, date_to timestamp)
                RETURNS TABLE ("ProductCode" text, "ProductName" text, "Quantity" double precision, "Total" double precision)
                LANGUAGE sql STABLE AS $$
                    SELECT p."Code", p."Name", SUM(d."Count" * COALESCE(pu."ValueOfSmallest", 1)), SUM(d."Total")
                    FROM cus."SalesInvoiceDetail" d
                    JOIN cus."SalesInvoiceHeader" h ON h."Id" = d."SalesInvoiceHeaderId"
                    JOIN prod."Product" p ON p."Id" = d."ProductId"
                    LEFT JOIN prod."ProductUnit" pu ON pu."ProductId" = d."ProductId" AND pu."UnitId" = d."UnitId"
                    WHERE (date_from IS NULL OR h."Date" >= date_from::date) AND (date_to IS NULL OR h."Date" < date_to::date + 1)
                    GROUP BY p."Id"
                    ORDER BY 3 DESC, p."Name"
                $$
                """);

            // The sales / purchase invoices of the period with what is left to pay.
            foreach (var (name, header, contact) in new[] { ("Sales", "cus.\"SalesInvoiceHeader\"", "cus.\"Customer\""), ("Purchases", "ven.\"PurchaseHeader\"", "ven.\"Vendor\"") })
                Sql($"""
                    CREATE FUNCTION dbo."SP_RPT_{name}"(date_from timestamp, date_to timestamp)
                    RETURNS TABLE ("Number" text, "Date" timestamp, "Name" text, "TotalBefore" double precision,
                                   "TotalDiscount" double precision, "TotalAfter" double precision, "Paid" double precision,
                                   "Remaining" double precision)
                    LANGUAGE sql STABLE AS $$
                        SELECT h."Number", h."Date", c."Name", h."TotalBefore", h."TotalDiscount", h."TotalAfter", h."Paid",
                               h."TotalAfter" - h."Paid"
                        FROM {header} h
                        JOIN {contact} c ON c."Id" = h."{(name == "Sales" ? "Customer" : "Vendor")}Id"
                        WHERE (date_from IS NULL OR h."Date" >= date_from::date) AND (date_to IS NULL OR h."Date" < date_to::date + 1)
                        ORDER BY h."Date", h."Id"
                    $$
                    """);

            // The lines on the cash account (integration "Cash") and those under it, with the balance after each (the
            // lines before DateFrom count in it).
            Sql("""
                CREATE FUNCTION dbo."SP_RPT_ReceiptCash"(company_id integer, field_id integer, branch_id integer,
                                                        date_from timestamp, date_to timestamp)
                RETURNS TABLE ("Date" timestamp, "Number" bigint, "Description" text, "AccountName" text, "In" double precision,
                               "Out" double precision, "Balance" double precision)
                LANGUAGE sql STABLE AS $$
                    SELECT m."Date", m."Number", m.description, m.account, m."Debit", m."Credit", m.balance
                    FROM (SELECT h."Date", h."Number", h."Id" AS hid, d."Id" AS did, COALESCE(NULLIF(d."Description", ''), h."Description") AS description,
                                 a."Name" AS account, d."Debit", d."Credit",
                                 SUM(d."Debit" - d."Credit") OVER (ORDER BY h."Date", h."Id", d."Id") AS balance
                          FROM acc."AccountIntegration" i
                          JOIN dbo."FN_AccountTree"() t ON t."RootId" = i."AccountChartId"
                          JOIN acc."AccountChart" a ON a."Id" = t."AccountId"
                          JOIN acc."JournalEntryDetail" d ON d."AccountChartId" = t."AccountId"
                          JOIN acc."JournalEntryHeader" h ON h."Id" = d."JournalEntryHeaderId"
                          WHERE i."AccountName" = 'Cash' AND h."CompanyId" = company_id
                            AND (field_id IS NULL OR h."WorkFieldId" = field_id) AND (branch_id IS NULL OR h."BranchId" = branch_id)) m
                    WHERE (date_from IS NULL OR m."Date" >= date_from::date) AND (date_to IS NULL OR m."Date" < date_to::date + 1)
                    ORDER BY m."Date", m.hid, m.did
                $$
                """);

            // One section of the income statement: the accounts under the integration account named (Incomes,
            // CostofGoodsSold_Main, Expenses, OtherIncome) with their balance in the period, on the section's side
            // (a sales return lessens the incomes).
            Sql("""
                CREATE FUNCTION dbo."SP_RPT_IncomeStatement"(integration_name text, company_id integer, branch_id integer,
                                                            date_from timestamp, date_to timestamp)
                RETURNS TABLE ("Number" integer, "Name" text, "Balance" double precision)
                LANGUAGE sql STABLE AS $$
                    SELECT a."Number", a."Name",
                           COALESCE(SUM(CASE WHEN r."IsDebit" THEN m."Debit" - m."Credit" ELSE m."Credit" - m."Debit" END), 0)
                    FROM acc."AccountIntegration" i
                    JOIN acc."AccountChart" r ON r."Id" = i."AccountChartId"
                    JOIN dbo."FN_AccountTree"() t ON t."RootId" = r."Id"
                    JOIN acc."AccountChart" a ON a."Id" = t."AccountId" AND NOT a."IsParent"
                    LEFT JOIN (SELECT d."AccountChartId", d."Debit", d."Credit"
                               FROM acc."JournalEntryDetail" d
                               JOIN acc."JournalEntryHeader" h ON h."Id" = d."JournalEntryHeaderId"
                               WHERE h."CompanyId" = company_id AND (branch_id IS NULL OR h."BranchId" = branch_id)
                                 AND (date_from IS NULL OR h."Date" >= date_from::date) AND (date_to IS NULL OR h."Date" < date_to::date + 1)) m
                           ON m."AccountChartId" = a."Id"
                    WHERE i."AccountName" = integration_name
                    GROUP BY a."Id", r."IsDebit"
                    ORDER BY a."Number"::text
                $$
                """);

            // The accounts with entries in the financial year: the balance before DateFrom, the debits and credits of the
            // period and the balance at its end (each on its debit or credit side).
            Sql("""
                CREATE FUNCTION dbo."SP_RPT_TrialBalance"(financial_year_id integer, company_id integer, branch_id integer,
                                                         date_from timestamp, date_to timestamp)
                RETURNS TABLE ("Number" integer, "Name" text, "OpeningDebit" double precision, "OpeningCredit" double precision,
                               "Debit" double precision, "Credit" double precision, "BalanceDebit" double precision,
                               "BalanceCredit" double precision)
                LANGUAGE sql STABLE AS $$
                    SELECT a."Number", a."Name", GREATEST(x.opening, 0), GREATEST(-x.opening, 0), x.debit, x.credit,
                           GREATEST(x.opening + x.debit - x.credit, 0), GREATEST(x.credit - x.debit - x.opening, 0)
                    FROM (SELECT d."AccountChartId",
                                 COALESCE(SUM(d."Debit" - d."Credit") FILTER (WHERE h."Date" < date_from::date), 0) AS opening,
                                 COALESCE(SUM(d."Debit") FILTER (WHERE date_from IS NULL OR h."Date" >= date_from::date), 0) AS debit,
                                 COALESCE(SUM(d."Credit") FILTER (WHERE date_from IS NULL OR h."Date" >= date_from::date), 0) AS credit
                          FROM acc."JournalEntryDetail" d
                          JOIN acc."JournalEntryHeader" h ON h."Id" = d."JournalEntryHeaderId"
                          WHERE h."FinancialYearId" = financial_year_id AND h."CompanyId" = company_id
                            AND (branch_id IS NULL OR h."BranchId" = branch_id) AND (date_to IS NULL OR h."Date" < date_to::date + 1)
                          GROUP BY d."AccountChartId") x
                    JOIN acc."AccountChart" a ON a."Id" = x."AccountChartId"
                    ORDER BY a."Number"::text
                $$
                """);
        }
    }
}
