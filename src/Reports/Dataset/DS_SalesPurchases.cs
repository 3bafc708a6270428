/*
 * Defines the sales, purchases and cash report DataSets. Each one holds a single untyped
 * ReportTable named after the function that fills it. Each adapter passes a date range, plus
 * company, field and branch ids for cash, in declared order to ReportFunctions.Fill.
 */
using System;
using System.Data;
using Reports.BtwUdfs;

namespace Reports.Dataset
{
    public class DS_MoreProductsSelling : DataSet
    {
        public DS_MoreProductsSelling() { DataSetName = nameof(DS_MoreProductsSelling); Tables.Add(SP_RPT_MoreProductsSelling); }
        public SP_RPT_MoreProductsSellingDataTable SP_RPT_MoreProductsSelling { get; } = new SP_RPT_MoreProductsSellingDataTable();
        /// <summary>
        /// The table declares no columns; the function's result supplies them on Fill.
        /// </summary>
        public class SP_RPT_MoreProductsSellingDataTable : ReportTable { public SP_RPT_MoreProductsSellingDataTable() : base("SP_RPT_MoreProductsSelling") { } }
    }

    public class DS_Sales : DataSet
    {
        public DS_Sales() { DataSetName = nameof(DS_Sales); Tables.Add(SP_RPT_Sales); }
        public SP_RPT_SalesDataTable SP_RPT_Sales { get; } = new SP_RPT_SalesDataTable();
        public class SP_RPT_SalesDataTable : ReportTable { public SP_RPT_SalesDataTable() : base("SP_RPT_Sales") { } }
    }

    public class DS_Purchases : DataSet
    {
        public DS_Purchases() { DataSetName = nameof(DS_Purchases); Tables.Add(SP_RPT_Purchases); }
        public SP_RPT_PurchasesDataTable SP_RPT_Purchases { get; } = new SP_RPT_PurchasesDataTable();
        public class SP_RPT_PurchasesDataTable : ReportTable { public SP_RPT_PurchasesDataTable() : base("SP_RPT_Purchases") { } }
    }

    public class DS_ReceiptCash : DataSet
    {
        public DS_ReceiptCash() { DataSetName = nameof(DS_ReceiptCash); Tables.Add(SP_RPT_ReceiptCash); }
        public SP_RPT_ReceiptCashDataTable SP_RPT_ReceiptCash { get; } = new SP_RPT_ReceiptCashDataTable();
        public class SP_RPT_ReceiptCashDataTable : ReportTable { public SP_RPT_ReceiptCashDataTable() : base("SP_RPT_ReceiptCash") { } }
    }
}

namespace Reports.Dataset.DS_MoreProductsSellingTableAdapters
{
    public class SP_RPT_MoreProductsSellingTableAdapter
    {
        /// <summary>
        /// Both dates are nullable. An open end of the range reaches the function as NULL.
        /// </summary>
        public int Fill(DS_MoreProductsSelling.SP_RPT_MoreProductsSellingDataTable dataTable, DateTime? DateFrom, DateTime? DateTo)
            => ReportFunctions.Fill(dataTable, "SP_RPT_MoreProductsSelling", DateFrom, DateTo);
    }
}

namespace Reports.Dataset.DS_SalesTableAdapters
{
    public class SP_RPT_SalesTableAdapter
    {
        public int Fill(DS_Sales.SP_RPT_SalesDataTable dataTable, DateTime? DateFrom, DateTime? DateTo)
            => ReportFunctions.Fill(dataTable, "SP_RPT_Sales", DateFrom, DateTo);
    }
}

namespace Reports.Dataset.DS_PurchasesTableAdapters
{
    public class SP_RPT_PurchasesTableAdapter
    {
        /// <summary>
        /// This follows the sales adapter exactly: two nullable dates, in the same order.
        /// </summary>
        public int Fill(DS_Purchases.SP_RPT_PurchasesDataTable dataTable, DateTime? DateFrom, DateTime? DateTo)
            => ReportFunctions.Fill(dataTable, "SP_RPT_Purchases", DateFrom, DateTo);
    }
}

namespace Reports.Dataset.DS_ReceiptCashTableAdapters
{
    public class SP_RPT_ReceiptCashTableAdapter
    {
        /// <summary>
        /// CompanyID comes first and is required. FieldID, BranchID and the dates are optional and
        /// sent as NULL when missing.
        /// </summary>
        public int Fill(DS_ReceiptCash.SP_RPT_ReceiptCashDataTable dataTable, int CompanyID, int? FieldID, int? BranchID, DateTime? DateFrom, DateTime? DateTo)
            => ReportFunctions.Fill(dataTable, "SP_RPT_ReceiptCash", CompanyID, FieldID, BranchID, DateFrom, DateTo);
    }
}
