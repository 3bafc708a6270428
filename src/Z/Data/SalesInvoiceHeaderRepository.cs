/*
 * Loads sales invoice headers through the generic Repository: one by its long id on the caller's
 * connection and transaction, or a list filtered by branch and company.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class SalesInvoiceHeaderRepository
    {
        public static SalesInvoiceHeader GetById(long id, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.GetById<SalesInvoiceHeader>(id, con, trans);
        /// <summary>With SalesInvoiceDetails loaded.</summary>
        public static List<SalesInvoiceHeader> Search(sSalesInvoiceHeader search) => Repository.Search<SalesInvoiceHeader>(search, null, null, x => x.SalesInvoiceDetails);
    }
}
