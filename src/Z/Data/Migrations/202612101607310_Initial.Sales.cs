// The routines that SalesInvoiceService's fast SQL batch calls (PostgreSQL), as the EF path computes the same values:
// getCostOfProduct, ProductService.Update_Product_AverageCost_LastCost_Quantity_StockTotal, JournalEntryController.getMaxNumber.
namespace Z.Data.Migrations
{
    public partial class Initial
    {
        /// <summary>
        /// In FN_GetCostOfProduct, take a unit with ValueOfSmallest 12 and an average cost of 2.5.
        /// AverageCost gives 30 for the unit, or 2.5 when smallest is 1. LastCost with
        /// purchase_price 36 gives 36, or 3 when smallest is 1. Any other method gives 0, and when
        /// no View_Product row matches the result is NULL. The procedure takes the average cost as
        /// net value over net quantity: 10 in at 2 plus 10 in at 4 gives 3, and the cost is 0 when
        /// the net quantity is not positive. Its statements run in order, so the last UPDATE reads
        /// the average cost and AvailableQuantity that the earlier ones just wrote.
        /// </summary>
        void CreateSalesRoutines()
        {
            // The cost of a line's unit (smallest = 1: of the smallest unit): the lot's price for LastCost (1), the average cost for AverageCost (2).
            Sql("""
                CREATE FUNCTION dbo."FN_GetCostOfProduct"(product_id bigint, unit_id int, store_id int, purchase_price double precision, smallest int)
                RETURNS double precision LANGUAGE sql AS $$
                    SELECT CASE v."PricingMethod" WHEN 1 THEN purchase_price WHEN 2 THEN v."ProductAverageCost_SmallestUnit" * v."Unit_ValueOfSmallest" ELSE 0 END
                           / CASE smallest WHEN 1 THEN v."Unit_ValueOfSmallest" ELSE 1 END
                    FROM dbo."View_Product" v
                    WHERE v."ProductId" = product_id AND v."UnitId" = unit_id AND v."StoreId" = store_id
                    LIMIT 1
                $$
                """);

            // A null category takes the highest Number in the year; otherwise it takes the highest
            // CategoryNumber within that category. Either way the result is that value plus one,
            // and COALESCE turns an empty set into 1. For example, Numbers 1 to 9 give 10.
            Sql("""
                CREATE FUNCTION acc."FN_Get_JournalEntryHeader_MaxNumber"(financial_year_id int, category_id int)
                RETURNS bigint LANGUAGE sql AS $$
                    SELECT COALESCE(MAX(CASE WHEN category_id IS NULL THEN "Number" ELSE "CategoryNumber" END), 0) + 1
                    FROM acc."JournalEntryHeader"
                    WHERE "FinancialYearId" = financial_year_id AND (category_id IS NULL OR "JournalEntryCategoryId" = category_id)
                $$
                """);

            // The product's quantity, average cost and last purchase, and its stock totals per store and unit.
            Sql("""
                CREATE PROCEDURE dbo."Update_Product_AverageCost_LastCost_Quantity_StockTotal"(product_id bigint)
                LANGUAGE sql AS $$
                    UPDATE prod."Product" p
                    SET "ProductAvailableQuantity_SmallestUnit" = s.quantity,
                        "ProductAverageCost_SmallestUnit" = s.cost,
                        "LastInUnitId" = COALESCE(pur."UnitId", p."LastInUnitId"),
                        "LastInPrice" = COALESCE(pur."Price" / pur."ValueOfSmallest", s.cost),
                        "LastInDate" = COALESCE(pur."Date", p."EnterDate"),
                        "LastInQuantity" = COALESCE(pur."Count" * pur."ValueOfSmallest", s.quantity)
                    FROM (SELECT COALESCE(SUM("Debit_SmallestUnit" - "Credit_SmallestUnit"), 0) AS quantity,
                                 CASE WHEN SUM("Debit_SmallestUnit" - "Credit_SmallestUnit") > 0
                                      THEN SUM(("Debit_SmallestUnit" - "Credit_SmallestUnit") * "Price_SmallestUnit") / SUM("Debit_SmallestUnit" - "Credit_SmallestUnit")
                                      ELSE 0 END AS cost
                          FROM prod."Stock" WHERE "ProductId" = product_id) s
                    LEFT JOIN (SELECT pd."UnitId", pd."Price", pd."Count", ph."Date", pu."ValueOfSmallest"
                               FROM ven."PurchaseDetail" pd
                               JOIN ven."PurchaseHeader" ph ON ph."Id" = pd."PurchaseHeaderId"
                               JOIN prod."ProductUnit" pu ON pu."ProductId" = pd."ProductId" AND pu."UnitId" = pd."UnitId"
                               WHERE pd."ProductId" = product_id
                               ORDER BY ph."Date" DESC, pd."Id" DESC LIMIT 1) pur ON true
                    WHERE p."Id" = product_id;

                    UPDATE prod."StockTotal" st
                    SET "AvailableQuantity" = (SELECT COALESCE(SUM("Debit" - "Credit"), 0) FROM prod."Stock" x
                                               WHERE x."ProductId" = st."ProductId" AND x."StoreId" = st."StoreId" AND x."UnitId" = st."UnitId"),
                        "AvailableQuantity_SmallestUnit" = (SELECT COALESCE(SUM("Debit_SmallestUnit" - "Credit_SmallestUnit"), 0) FROM prod."Stock" x
                                                            WHERE x."ProductId" = st."ProductId" AND x."StoreId" = st."StoreId")
                    WHERE st."ProductId" = product_id;

                    UPDATE prod."StockTotal" st
                    SET "LastInPrice" = COALESCE(last."Price", last.average),
                        "LastInDate" = COALESCE(last."Date", last."EnterDate"),
                        "LastInQuantity" = COALESCE(last."Count", st."AvailableQuantity")
                    FROM (SELECT s."Id", p."ProductAverageCost_SmallestUnit" * pu."ValueOfSmallest" AS average, p."EnterDate", pur."Price", pur."Count", pur."Date"
                          FROM prod."StockTotal" s
                          JOIN prod."Product" p ON p."Id" = s."ProductId"
                          JOIN prod."ProductUnit" pu ON pu."ProductId" = s."ProductId" AND pu."UnitId" = s."UnitId"
                          LEFT JOIN LATERAL (SELECT pd."Price", pd."Count", ph."Date"
                                             FROM ven."PurchaseDetail" pd
                                             JOIN ven."PurchaseHeader" ph ON ph."Id" = pd."PurchaseHeaderId"
                                             WHERE pd."ProductId" = s."ProductId" AND pd."StoreId" = s."StoreId" AND pd."UnitId" = s."UnitId"
                                             ORDER BY ph."Date" DESC, pd."PurchaseHeaderId" DESC LIMIT 1) pur ON true
                          WHERE s."ProductId" = product_id) last
                    WHERE st."Id" = last."Id";
                $$
                """);
        }

        /// <summary>
        /// Each routine is dropped by name with IF EXISTS, so a step still succeeds when its
        /// routine is absent. The procedure needs DROP PROCEDURE rather than DROP FUNCTION because
        /// PostgreSQL keeps the two as different kinds.
        /// </summary>
        void DropSalesRoutines()
        {
            Sql("DROP PROCEDURE IF EXISTS dbo.\"Update_Product_AverageCost_LastCost_Quantity_StockTotal\"");
            Sql("DROP FUNCTION IF EXISTS acc.\"FN_Get_JournalEntryHeader_MaxNumber\"");
            Sql("DROP FUNCTION IF EXISTS dbo.\"FN_GetCostOfProduct\"");
        }
    }
}
