/*
 * Inserts, updates, deletes and searches StockTotal rows, each by one call into the generic
 * Repository.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class StockTotalRepository
    {
        public static void Insert(StockTotal stockTotal, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(stockTotal, con, trans);
        /// <summary>
        /// Update and Search default con and trans to null, while Insert and Delete make the caller
        /// pass both.
        /// </summary>
        public static void Update(StockTotal stockTotal, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.Update(stockTotal, con, trans);
        public static void Delete(long id, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Delete<StockTotal>(id, con, trans);
        public static List<StockTotal> Search(sStockTotal search, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.Search<StockTotal>(search, con, trans);
    }
}
