// The part of the initial migration that the scaffolder does not write: the views in schema dbo and the rows a new
// database needs (PostgreSQL). Initial.Up() calls CreateViewsAndInitialRows() after its tables; Down() calls DropViews() first.
using System.Linq;

namespace Z.Data.Migrations
{
    public partial class Initial
    {
        static readonly string[] Views = { "View_Product", "View_ProductUnit", "View_Purchase", "View_PurchaseHeader", "View_SalesInvoiceHeader" };

        void CreateViewsAndInitialRows()
        {
            CreateViews();
            CreateSalesRoutines();
            AddInitialRows();
            CreateReportFunctions();
        }

        void DropViews()
        {
            DropReportFunctions();
            DropSalesRoutines();
            foreach (var view in Views)
                Sql($"DROP VIEW IF EXISTS dbo.\"{view}\"");
        }

        void CreateViews()
        {
            // One row per product × product unit × store (every store, so that a product can be bought into any of them).
            // Costs and Value are per smallest unit; a level price is for the row's unit (× ValueOfSmallest).
            // Level price types (ProductService.get_ComboBox_ProductPriceLevels): 1 fixed sale value, 2 fixed increase over
            // the cost, 3 percentage increase over the cost; the cost is the last purchase price (PricingMethod 1, LastCost)
            // or the average cost (2, AverageCost).
            Sql($"""
                CREATE VIEW dbo."View_Product" AS
                SELECT p."Id" AS "ProductId",
                       s."Id" AS "StoreId",
                       pu."UnitId",
                       p."Code" AS "ProductCode",
                       p."Name" AS "ProductName",
                       pc."Name" AS "ProductCategoryName",
                       p."ProductOptionId",
                       pu."IsMasterBuy",
                       pu."IsMasterSale",
                       CAST(p."ReOrderLimit" AS double precision) AS "ReOrderLimit",
                       COALESCE(p."LastInPrice", 0) AS "LastInPrice",
                       p."ProductAverageCost_SmallestUnit",
                       COALESCE(stock.quantity, 0) AS "StoreAvailableQuantity_SmallestUnit",
                       pu."ValueOfSmallest" AS "Unit_ValueOfSmallest",
                       p."PricingMethod",
                       {string.Join(",\n       ", Enumerable.Range(1, 5).Select(LevelPrice))}
                FROM prod."Product" p
                JOIN prod."ProductUnit" pu ON pu."ProductId" = p."Id"
                CROSS JOIN com."Store" s
                LEFT JOIN prod."ProductCategory" pc ON pc."Id" = p."ProductCategoryId"
                LEFT JOIN (SELECT "ProductId", "StoreId", SUM("Debit_SmallestUnit" - "Credit_SmallestUnit") AS quantity
                           FROM prod."Stock" GROUP BY "ProductId", "StoreId") stock
                       ON stock."ProductId" = p."Id" AND stock."StoreId" = s."Id"
                CROSS JOIN LATERAL (SELECT CASE p."PricingMethod"
                                               WHEN 1 THEN COALESCE(p."LastInPrice", p."ProductAverageCost_SmallestUnit")
                                               ELSE p."ProductAverageCost_SmallestUnit"
                                           END AS cost) c
                """);

            Sql("""
                CREATE VIEW dbo."View_ProductUnit" AS
                SELECT pu."ProductId", pu."UnitId", u."Name" AS "UnitName"
                FROM prod."ProductUnit" pu
                JOIN prod."Unit" u ON u."Id" = pu."UnitId"
                """);

            // Purchase lines with their invoice date; Price and Count are in the line's unit.
            Sql("""
                CREATE VIEW dbo."View_Purchase" AS
                SELECT pd."PurchaseHeaderId" AS "PurchaseHeaderID", pd."ProductId", pd."StoreId", pd."UnitId",
                       ph."Date", pd."Price", pd."Count"
                FROM ven."PurchaseDetail" pd
                JOIN ven."PurchaseHeader" ph ON ph."Id" = pd."PurchaseHeaderId"
                """);

            // A purchase invoice has no branch or company of its own: they are those of its journal entry
            // (category 3, Purchase), which PurchaseService writes with the invoice.
            Sql("""
                CREATE VIEW dbo."View_PurchaseHeader" AS
                SELECT ph."Id", ph."Number", ph."VendorId", v."Name" AS "VendorName", ph."Date", ph."Note",
                       ph."TotalBefore", ph."TotalAfter", ph."DiscountFixed", ph."DiscountPercent", ph."TotalDiscount", ph."Paid",
                       jeh."BranchId", jeh."CompanyId"
                FROM ven."PurchaseHeader" ph
                JOIN ven."Vendor" v ON v."Id" = ph."VendorId"
                LEFT JOIN acc."Transaction" t ON t."ActionType" = 'Pu' AND t."ActionId" = ph."Id"
                LEFT JOIN acc."JournalEntryHeader" jeh ON jeh."TransactionId" = t."Id" AND jeh."JournalEntryCategoryId" = 3
                """);

            Sql("""
                CREATE VIEW dbo."View_SalesInvoiceHeader" AS
                SELECT sih."Id", sih."Number", c."Name" AS "CustomerName", sih."Date", sih."Note",
                       sih."TotalBefore", sih."TotalAfter", sih."DiscountFixed", sih."DiscountPercent", sih."TotalDiscount", sih."Paid",
                       sih."BranchId", sih."CompanyId"
                FROM cus."SalesInvoiceHeader" sih
                JOIN cus."Customer" c ON c."Id" = sih."CustomerId"
                """);
        }

        static string LevelPrice(int level) =>
            $"""
            COALESCE(CASE p."Level{level}CalculationTypeId"
                           WHEN 1 THEN p."Level{level}Value"
                           WHEN 2 THEN c.cost + p."Level{level}Value"
                           WHEN 3 THEN c.cost * (1 + p."Level{level}Value" / 100)
                       END * pu."ValueOfSmallest", 0) AS "Level{level}Price"
            """;

        void AddInitialRows()
        {
            // The user that ChangeLoginController edits (Id 2), granted every role.
            Sql("""
                INSERT INTO com."User" ("Id", "UserName", "Password", "IsActive", "UserType", "EnterDate")
                VALUES (2, 'admin', 'admin', true, 'admin', LOCALTIMESTAMP)
                """);
            ResetIdentity("com.\"User\"");

            // One role per name of Advanced_JALDELIX.Tables.EnumUserRoles, as FRM_User adds them (Datatype "System.Boolean").
            Sql("""
                INSERT INTO com."Role" ("Name", "Datatype")
                SELECT name, 'System.Boolean'
                FROM unnest(ARRAY[
                    'MenuMain', 'MenuPurchaseSale', 'MenuCashBank', 'MenuOwner', 'MenuIncomeExpense', 'MenuAccounts', 'MenuSetting',
                    'dbBackUp', 'dbRestore',
                    'CustomerView', 'CustomerNew', 'CustomerEdit', 'CustomerDelete',
                    'SalesInvoiceView', 'SalesInvoiceNew', 'SalesInvoiceEdit', 'SalesInvoiceDelete',
                    'VendorNew', 'VendorView', 'VendorEdit', 'VendorDelete',
                    'PurchaseNew', 'PurchaseView', 'PurchaseEdit', 'PurchaseDelete',
                    'ProductNew', 'ProductEdit', 'ProductView', 'ProductDelete',
                    'ReceiptInView', 'ReceiptInEdit', 'ReceiptInNew', 'ReceiptInDelete',
                    'ReceiptOutView', 'ReceiptOutNew', 'ReceiptOutEdit', 'ReceiptOutDelete',
                    'BankInView', 'BankInNew', 'BankInEdit', 'BankInDelete',
                    'BankOutView', 'BankOutNew', 'BankOutEdit', 'BankOutDelete',
                    'MenuWarrenty', 'MenuReports', 'MenuEmployee', 'MenuFixData', 'MenuStock'
                ]) WITH ORDINALITY AS r(name, n)
                ORDER BY n
                """);
            Sql("""
                INSERT INTO com."UserRole" ("UserId", "RoleId", "Value")
                SELECT 2, "Id", 'true' FROM com."Role" ORDER BY "Id"
                """);

            // The chart of accounts: an account for every property of IntegrationModel. Numbers extend the parent's
            // (AccountChartService.GetMaxChildNumber appends "00" under Inventory, "0000" under Customers and Vendors);
            // parents (IsParent) take no entries. Incomes, cost of sales, expenses and other incomes (Level 1, the
            // parent of IncomeTypeController's Level 2 income types) are the income statement's four sections.
            Sql("""
                INSERT INTO acc."AccountChart" ("Id", "Number", "Name", "Level", "AccountChartId", "IsParent", "IsDebit",
                    "IsActive", "ShowInIncomeStatement", "ShowInShortFinancialPosition", "ShowInBalanceSheet", "AllowCostCenter",
                    "CreatedOn", "Description", "BranchId", "CanDelete", "IsHidden")
                SELECT id, number, name, level, parent, is_parent, is_debit,
                       true, left(number::text, 1) IN ('4', '5', '6', '7'), left(number::text, 1) IN ('1', '2', '3') AND level <= 2,
                       left(number::text, 1) IN ('1', '2', '3'), false,
                       LOCALTIMESTAMP, '', NULL, false, false
                FROM (VALUES
                    ( 1,    1, 'الأصول',                  1, NULL, true,  true),
                    ( 2,   11, 'الأصول المتداولة',        2,    1, true,  true),
                    ( 3,   12, 'الأصول الثابتة',          2,    1, true,  true),
                    ( 4, 1101, 'الصندوق',                 3,    2, false, true),
                    ( 5, 1102, 'البنك',                   3,    2, false, true),
                    ( 6, 1103, 'المخزون',                 3,    2, true,  true),
                    ( 7, 1104, 'العملاء',                 3,    2, true,  true),
                    ( 8,    2, 'الخصوم',                  1, NULL, true,  false),
                    ( 9,   21, 'الموردون',                2,    8, true,  false),
                    (10,    3, 'حقوق الملكية',            1, NULL, true,  false),
                    (11,   31, 'رأس المال',               2,   10, false, false),
                    (12,   32, 'جارى المالك',             2,   10, false, false),
                    (13,    4, 'الإيرادات',               1, NULL, true,  false),
                    (14,   41, 'المبيعات',                2,   13, false, false),
                    (15,   42, 'مردودات المبيعات',        2,   13, false, true),
                    (16,   43, 'الخصم المكتسب',           2,   13, false, false),
                    (17,    5, 'تكلفة المبيعات',          1, NULL, true,  true),
                    (18,   51, 'تكلفة البضاعة المباعة',   2,   17, false, true),
                    (19,   52, 'مردودات المشتريات',       2,   17, false, false),
                    (20,    6, 'المصروفات',               1, NULL, true,  true),
                    (21,   61, 'الخصم المسموح به',        2,   20, false, true),
                    (22,    7, 'الإيرادات الأخرى',        1, NULL, true,  false)
                ) AS a(id, number, name, level, parent, is_parent, is_debit)
                """);
            ResetIdentity("acc.\"AccountChart\"");

            // JournalEntryController.getIntegrationAccounts needs exactly one row per IntegrationModel property.
            Sql("""
                INSERT INTO acc."AccountIntegration" ("AccountName", "AccountChartId") VALUES
                    ('Assets', 1), ('CurrentAssets', 2), ('FixedAssets', 3), ('Cash', 4), ('Bank', 5), ('Inventory', 6), ('Customers', 7),
                    ('Liabilities', 8), ('Vendors', 9),
                    ('Equties', 10), ('Capital', 11), ('DepositswithdrawalsOwner', 12),
                    ('Incomes', 13), ('Sales', 14), ('SalesReturn', 15), ('VendorAcquiredDiscount', 16),
                    ('CostofGoodsSold_Main', 17), ('CostofGoodsSold_Account', 18), ('PurchaseReturn', 19),
                    ('Expenses', 20), ('CustomerDiscountAllowed', 21),
                    ('OtherIncome', 22)
                """);

            // Z.Data.Domains.ProductStatus.
            Sql("""
                INSERT INTO prod."ProductState" ("Id", "Name") VALUES (1, 'متاح'), (2, 'مباع')
                """);
            ResetIdentity("prod.\"ProductState\"");

            // Units; CompanyBranchController's product defaults name Unit 2 "وحدة".
            Sql("""
                INSERT INTO prod."Unit" ("Id", "Name") VALUES
                    (1, 'قطعة'), (2, 'وحدة'), (3, 'علبة'), (4, 'كرتونة'), (5, 'كيلو جرام'), (6, 'متر'), (7, 'لتر')
                """);
            ResetIdentity("prod.\"Unit\"");

            // The currency that the company (Company.CurrencyId) and journal entry lines take.
            Sql("""
                INSERT INTO dbo."Currency" ("Id", "Name", "Symbol", "IsActive") VALUES (1, 'جنيه مصرى', 'ج.م', true)
                """);
            ResetIdentity("dbo.\"Currency\"");

            // Advanced_JALDELIX.Controller.JournalEntryCategoryEnum, for the journal entry screens' category lists.
            Sql("""
                INSERT INTO acc."JournalEntryCategory" ("Id", "NameAr") VALUES
                    (1, 'فاتورة مبيعات'), (2, 'مردودات مبيعات'), (3, 'فاتورة مشتريات'), (4, 'مردودات مشتريات'),
                    (5, 'إيداع بنكى'), (6, 'سحب بنكى'), (7, 'رصيد افتتاحى للأصناف'), (8, 'قيد افتتاحى'),
                    (9, 'رصيد افتتاحى للموردين'), (10, 'سند قبض نقدية'), (11, 'سند صرف نقدية'),
                    (12, 'إذن استلام أصناف'), (13, 'إذن صرف أصناف'), (14, 'إيرادات'), (15, 'مصروفات')
                """);
            ResetIdentity("acc.\"JournalEntryCategory\"");

            AddEmployeeRows();
        }

        /// <summary>Moves the identity of table's "Id" past the rows inserted with explicit ids.</summary>
        void ResetIdentity(string table) =>
            Sql($"SELECT setval(pg_get_serial_sequence('{table}', 'Id'), (SELECT MAX(\"Id\") FROM {table}))");
    }
}
