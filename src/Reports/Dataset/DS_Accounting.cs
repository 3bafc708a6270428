/*
 * Defines the accounting report DataSets. Each one holds a single ReportTable named after its
 * report function. One table adapter class per DataSet, in its own namespace, passes its arguments
 * in declared order to ReportFunctions.Fill. The income statement table alone has a typed row, so
 * code can read its Balance as a number.
 */
using System;
using System.Data;
using Reports.BtwUdfs;

namespace Reports.Dataset
{
    public class DS_AccountChartBalance : DataSet
    {
        /// <summary>
        /// The table property's initializer runs before this constructor body, so the table already
        /// exists when it is added to Tables.
        /// </summary>
        public DS_AccountChartBalance() { DataSetName = nameof(DS_AccountChartBalance); Tables.Add(SP_RPT_AccountChartBalance); }
        public SP_RPT_AccountChartBalanceDataTable SP_RPT_AccountChartBalance { get; } = new SP_RPT_AccountChartBalanceDataTable();
        public class SP_RPT_AccountChartBalanceDataTable : ReportTable { public SP_RPT_AccountChartBalanceDataTable() : base("SP_RPT_AccountChartBalance") { } }
    }

    public class DS_IncomeStatement : DataSet
    {
        public DS_IncomeStatement() { DataSetName = nameof(DS_IncomeStatement); Tables.Add(SP_RPT_IncomeStatement); }
        public SP_RPT_IncomeStatementDataTable SP_RPT_IncomeStatement { get; } = new SP_RPT_IncomeStatementDataTable();

        public class SP_RPT_IncomeStatementDataTable : ReportTable<SP_RPT_IncomeStatementRow>
        {
            /// <summary>
            /// Only Balance is declared ahead of time. The adapter adds any other columns the
            /// function returns when it fills the table, and the typed row reads this column by
            /// name.
            /// </summary>
            public SP_RPT_IncomeStatementDataTable() : base("SP_RPT_IncomeStatement") { Columns.Add("Balance", typeof(double)); }
            /// <summary>
            /// Makes every row of this table a SP_RPT_IncomeStatementRow. Without this override,
            /// the casts that ReportTable&lt;TRow&gt; performs when indexing or enumerating the
            /// rows would fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SP_RPT_IncomeStatementRow(builder);
        }

        public class SP_RPT_IncomeStatementRow : DataRow
        {
            internal SP_RPT_IncomeStatementRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>The account's balance; an account with no balance (NULL) counts as 0.</summary>
            public double Balance => IsNull("Balance") ? 0 : (double)this["Balance"];
        }
    }

    public class DS_TrialBalance : DataSet
    {
        public DS_TrialBalance() { DataSetName = nameof(DS_TrialBalance); Tables.Add(SP_RPT_TrialBalance); }
        public SP_RPT_TrialBalanceDataTable SP_RPT_TrialBalance { get; } = new SP_RPT_TrialBalanceDataTable();
        public class SP_RPT_TrialBalanceDataTable : ReportTable { public SP_RPT_TrialBalanceDataTable() : base("SP_RPT_TrialBalance") { } }
    }
}

namespace Reports.Dataset.DS_AccountChartBalanceTableAdapters
{
    public class SP_RPT_AccountChartBalanceTableAdapter
    {
        /// <summary>
        /// Takes no arguments, so the function runs with an empty parameter list.
        /// </summary>
        public int Fill(DS_AccountChartBalance.SP_RPT_AccountChartBalanceDataTable dataTable)
            => ReportFunctions.Fill(dataTable, "SP_RPT_AccountChartBalance");
    }
}

namespace Reports.Dataset.DS_IncomeStatementTableAdapters
{
    public class SP_RPT_IncomeStatementTableAdapter
    {
        /// <param name="IntegrationName">The account integration whose accounts are listed: "Incomes",
        /// "CostofGoodsSold_Main", "Expenses" or "OtherIncome".</param>
        public int Fill(DS_IncomeStatement.SP_RPT_IncomeStatementDataTable dataTable, string IntegrationName, int CompanyID, int? BranchID, DateTime? DateFrom, DateTime? DateTo)
            => ReportFunctions.Fill(dataTable, "SP_RPT_IncomeStatement", IntegrationName, CompanyID, BranchID, DateFrom, DateTo);
    }
}

namespace Reports.Dataset.DS_TrialBalanceTableAdapters
{
    public class SP_RPT_TrialBalanceTableAdapter
    {
        /// <summary>
        /// FinancialYearID is nullable while CompanyID is not. A missing year is sent as NULL, but
        /// a company id is always passed.
        /// </summary>
        public int Fill(DS_TrialBalance.SP_RPT_TrialBalanceDataTable dataTable, int? FinancialYearID, int CompanyID, int? BranchID, DateTime? DateFrom, DateTime? DateTo)
            => ReportFunctions.Fill(dataTable, "SP_RPT_TrialBalance", FinancialYearID, CompanyID, BranchID, DateFrom, DateTo);
    }
}
