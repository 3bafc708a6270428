using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Reports.Dataset
{
    /// <summary>The table of a report DataSet (in place of a designer-generated typed DataTable): the rows that
    /// its table adapter reads from the report function of the same name, with the function's columns
    /// (a subclass sets up the columns that code reads), enumerable as <typeparamref name="TRow"/>.
    /// A subclass with its own row class creates it in <see cref="DataTable.NewRowFromBuilder"/>.</summary>
    public class ReportTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        public ReportTable(string tableName) : base(tableName)
        {
        }

        public TRow this[int index] => (TRow)Rows[index];

        public int Count => Rows.Count;

        protected override Type GetRowType() => typeof(TRow);

        public IEnumerator<TRow> GetEnumerator() => Rows.Cast<TRow>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A report table whose rows no code reads by name: plain DataRows.</summary>
    public class ReportTable : ReportTable<DataRow>
    {
        public ReportTable(string tableName) : base(tableName)
        {
        }
    }
}
