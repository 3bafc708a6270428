/*
 * Reads receipt detail rows that match the filter; their SalesInvoiceHeader stays null because
 * nothing is included.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class ReceiptInDetailRepository
    {
        public static List<ReceiptInDetail> Search(sReceiptInDetail search, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Search<ReceiptInDetail>(search, con, trans);
    }
}
