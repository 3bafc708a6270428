/*
 * Defines the contact report DataSets: customer and vendor balances, products and contact lists.
 * Each one holds a single untyped ReportTable named after the database function that fills it.
 * Each adapter, in its own namespace, forwards a nullable customer or vendor id, or no argument at
 * all, to ReportFunctions.Fill. No row class is typed here, so code reads the rows as plain
 * DataRows by column name.
 */
using System.Data;
using Reports.BtwUdfs;

namespace Reports.Dataset
{
    public class DS_CustomerBalance : DataSet
    {
        public DS_CustomerBalance() { DataSetName = nameof(DS_CustomerBalance); Tables.Add(SP_RPT_CustomerBalance); }
        public SP_RPT_CustomerBalanceDataTable SP_RPT_CustomerBalance { get; } = new SP_RPT_CustomerBalanceDataTable();
        /// <summary>
        /// The table declares no columns of its own; they all come from the function's result on
        /// the first Fill.
        /// </summary>
        public class SP_RPT_CustomerBalanceDataTable : ReportTable { public SP_RPT_CustomerBalanceDataTable() : base("SP_RPT_CustomerBalance") { } }
    }

    public class DS_VendorBalance : DataSet
    {
        public DS_VendorBalance() { DataSetName = nameof(DS_VendorBalance); Tables.Add(SP_RPT_VendorBalance); }
        public SP_RPT_VendorBalanceDataTable SP_RPT_VendorBalance { get; } = new SP_RPT_VendorBalanceDataTable();
        public class SP_RPT_VendorBalanceDataTable : ReportTable { public SP_RPT_VendorBalanceDataTable() : base("SP_RPT_VendorBalance") { } }
    }

    public class DS_CustomerProducts : DataSet
    {
        public DS_CustomerProducts() { DataSetName = nameof(DS_CustomerProducts); Tables.Add(SP_RPT_CustomerProducts); }
        public SP_RPT_CustomerProductsDataTable SP_RPT_CustomerProducts { get; } = new SP_RPT_CustomerProductsDataTable();
        public class SP_RPT_CustomerProductsDataTable : ReportTable { public SP_RPT_CustomerProductsDataTable() : base("SP_RPT_CustomerProducts") { } }
    }

    public class DS_VendorProducts : DataSet
    {
        public DS_VendorProducts() { DataSetName = nameof(DS_VendorProducts); Tables.Add(SP_RPT_VendorProducts); }
        public SP_RPT_VendorProductsDataTable SP_RPT_VendorProducts { get; } = new SP_RPT_VendorProductsDataTable();
        public class SP_RPT_VendorProductsDataTable : ReportTable { public SP_RPT_VendorProductsDataTable() : base("SP_RPT_VendorProducts") { } }
    }

    public class DS_CustomerContactList : DataSet
    {
        public DS_CustomerContactList() { DataSetName = nameof(DS_CustomerContactList); Tables.Add(SP_RPT_CustomerContactList); }
        public SP_RPT_CustomerContactListDataTable SP_RPT_CustomerContactList { get; } = new SP_RPT_CustomerContactListDataTable();
        public class SP_RPT_CustomerContactListDataTable : ReportTable { public SP_RPT_CustomerContactListDataTable() : base("SP_RPT_CustomerContactList") { } }
    }

    public class DS_VendorContactList : DataSet
    {
        public DS_VendorContactList() { DataSetName = nameof(DS_VendorContactList); Tables.Add(SP_RPT_VendorContactList); }
        public SP_RPT_VendorContactListDataTable SP_RPT_VendorContactList { get; } = new SP_RPT_VendorContactListDataTable();
        public class SP_RPT_VendorContactListDataTable : ReportTable { public SP_RPT_VendorContactListDataTable() : base("SP_RPT_VendorContactList") { } }
    }
}

namespace Reports.Dataset.DS_CustomerBalanceTableAdapters
{
    public class SP_RPT_CustomerBalanceTableAdapter
    {
        /// <summary>
        /// The customer id is the only argument. A null id is passed to the function as SQL NULL.
        /// </summary>
        public int Fill(DS_CustomerBalance.SP_RPT_CustomerBalanceDataTable dataTable, int? CustomerID)
            => ReportFunctions.Fill(dataTable, "SP_RPT_CustomerBalance", CustomerID);
    }
}

namespace Reports.Dataset.DS_VendorBalanceTableAdapters
{
    public class SP_RPT_VendorBalanceTableAdapter
    {
        public int Fill(DS_VendorBalance.SP_RPT_VendorBalanceDataTable dataTable, int? VendorID)
            => ReportFunctions.Fill(dataTable, "SP_RPT_VendorBalance", VendorID);
    }
}

namespace Reports.Dataset.DS_CustomerProductsTableAdapters
{
    public class SP_RPT_CustomerProductsTableAdapter
    {
        /// <summary>
        /// Takes one nullable customer id, sent as NULL when absent.
        /// </summary>
        public int Fill(DS_CustomerProducts.SP_RPT_CustomerProductsDataTable dataTable, int? CustomerID)
            => ReportFunctions.Fill(dataTable, "SP_RPT_CustomerProducts", CustomerID);
    }
}

namespace Reports.Dataset.DS_VendorProductsTableAdapters
{
    public class SP_RPT_VendorProductsTableAdapter
    {
        /// <summary>
        /// Takes one nullable vendor id, sent as NULL when absent.
        /// </summary>
        public int Fill(DS_VendorProducts.SP_RPT_VendorProductsDataTable dataTable, int? VendorID)
            => ReportFunctions.Fill(dataTable, "SP_RPT_VendorProducts", VendorID);
    }
}

namespace Reports.Dataset.DS_CustomerContactListTableAdapters
{
    public class SP_RPT_CustomerContactListTableAdapter
    {
        /// <summary>
        /// Has no filter arguments, so the query calls the function with empty parentheses and
        /// returns whatever rows it yields.
        /// </summary>
        public int Fill(DS_CustomerContactList.SP_RPT_CustomerContactListDataTable dataTable)
            => ReportFunctions.Fill(dataTable, "SP_RPT_CustomerContactList");
    }
}

namespace Reports.Dataset.DS_VendorContactListTableAdapters
{
    public class SP_RPT_VendorContactListTableAdapter
    {
        /// <summary>
        /// Like the customer contact list adapter, this calls its function with no arguments.
        /// </summary>
        public int Fill(DS_VendorContactList.SP_RPT_VendorContactListDataTable dataTable)
            => ReportFunctions.Fill(dataTable, "SP_RPT_VendorContactList");
    }
}
