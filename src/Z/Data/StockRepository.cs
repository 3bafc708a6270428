/*
 * Writes and searches Stock rows, each method being a single call into the generic Repository with
 * the caller's connection and transaction.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class StockRepository
    {
        public static void Insert(Stock stock, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(stock, con, trans);
        public static void Update(Stock stock, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Update(stock, con, trans);
        public static void Delete(long id, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Delete<Stock>(id, con, trans);
        /// <summary>
        /// Only Search defaults con and trans to null, so it can be called with just the sStock
        /// filter.
        /// </summary>
        public static List<Stock> Search(sStock search, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.Search<Stock>(search, con, trans);
    }
}
