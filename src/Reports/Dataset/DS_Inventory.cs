/*
 * Defines the inventory report DataSets: actual stock, product movement, price list and lazy
 * products. Each one holds a single untyped ReportTable named after its function. Each adapter
 * passes its filters in declared order to ReportFunctions.Fill. Nullable filters that have no
 * value are sent as SQL NULL.
 */
using System;
using System.Data;
using Reports.BtwUdfs;

namespace Reports.Dataset
{
    public class DS_ActualStock : DataSet
    {
        public DS_ActualStock() { DataSetName = nameof(DS_ActualStock); Tables.Add(SP_RPT_ActualStock); }
        public SP_RPT_ActualStockDataTable SP_RPT_ActualStock { get; } = new SP_RPT_ActualStockDataTable();
        /// <summary>
        /// The columns are not declared here; they come from the function's result when the table
        /// is filled.
        /// </summary>
        public class SP_RPT_ActualStockDataTable : ReportTable { public SP_RPT_ActualStockDataTable() : base("SP_RPT_ActualStock") { } }
    }

    public class DS_ProductMovement : DataSet
    {
        public DS_ProductMovement() { DataSetName = nameof(DS_ProductMovement); Tables.Add(SP_RPT_ProductMovement); }
        public SP_RPT_ProductMovementDataTable SP_RPT_ProductMovement { get; } = new SP_RPT_ProductMovementDataTable();
        public class SP_RPT_ProductMovementDataTable : ReportTable { public SP_RPT_ProductMovementDataTable() : base("SP_RPT_ProductMovement") { } }
    }

    public class DS_ProductPriceList : DataSet
    {
        public DS_ProductPriceList() { DataSetName = nameof(DS_ProductPriceList); Tables.Add(SP_RPT_ProductPriceList); }
        public SP_RPT_ProductPriceListDataTable SP_RPT_ProductPriceList { get; } = new SP_RPT_ProductPriceListDataTable();
        public class SP_RPT_ProductPriceListDataTable : ReportTable { public SP_RPT_ProductPriceListDataTable() : base("SP_RPT_ProductPriceList") { } }
    }

    public class DS_LazyProducts : DataSet
    {
        public DS_LazyProducts() { DataSetName = nameof(DS_LazyProducts); Tables.Add(SP_RPT_LazyProducts); }
        public SP_RPT_LazyProductsDataTable SP_RPT_LazyProducts { get; } = new SP_RPT_LazyProductsDataTable();
        public class SP_RPT_LazyProductsDataTable : ReportTable { public SP_RPT_LazyProductsDataTable() : base("SP_RPT_LazyProducts") { } }
    }
}

namespace Reports.Dataset.DS_ActualStockTableAdapters
{
    public class SP_RPT_ActualStockTableAdapter
    {
        public int Fill(DS_ActualStock.SP_RPT_ActualStockDataTable dataTable, long? ProductID, int? StoreID, int? UnitID)
            => ReportFunctions.Fill(dataTable, "SP_RPT_ActualStock", ProductID, StoreID, UnitID);
    }
}

namespace Reports.Dataset.DS_ProductMovementTableAdapters
{
    public class SP_RPT_ProductMovementTableAdapter
    {
        /// <summary>
        /// Five positional arguments, with the branch before the store and the date range last.
        /// Reordering these parameters would shift every value into the wrong function parameter.
        /// </summary>
        public int Fill(DS_ProductMovement.SP_RPT_ProductMovementDataTable dataTable, long? ProductID, int? BranchID, int? StoreID, DateTime? DateFrom, DateTime? DateTo)
            => ReportFunctions.Fill(dataTable, "SP_RPT_ProductMovement", ProductID, BranchID, StoreID, DateFrom, DateTo);
    }
}

namespace Reports.Dataset.DS_ProductPriceListTableAdapters
{
    public class SP_RPT_ProductPriceListTableAdapter
    {
        /// <summary>
        /// The product, store and category filters are each nullable and bound in this order.
        /// </summary>
        public int Fill(DS_ProductPriceList.SP_RPT_ProductPriceListDataTable dataTable, long? ProductID, int? StoreID, int? ProductCategoryID)
            => ReportFunctions.Fill(dataTable, "SP_RPT_ProductPriceList", ProductID, StoreID, ProductCategoryID);
    }
}

namespace Reports.Dataset.DS_LazyProductsTableAdapters
{
    public class SP_RPT_LazyProductsTableAdapter
    {
        /// <summary>
        /// CompanyID is the only non-nullable argument, so a company is always given. Period and
        /// the other filters may be NULL.
        /// </summary>
        public int Fill(DS_LazyProducts.SP_RPT_LazyProductsDataTable dataTable, int CompanyID, int? BranchID, int? StoreID, int? Period, int? ProductCategoryID)
            => ReportFunctions.Fill(dataTable, "SP_RPT_LazyProducts", CompanyID, BranchID, StoreID, Period, ProductCategoryID);
    }
}
