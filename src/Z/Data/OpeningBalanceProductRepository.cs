/*
 * Passes opening balance product rows to Repository, with every method taking the caller's
 * connection and transaction and no default for either. Search returns the rows matching the
 * non-null filter properties, in key order. Delete reports nothing even when no row has that id.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class OpeningBalanceProductRepository
    {
        public static void Insert(OpeningBalanceProduct openingBalance, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(openingBalance, con, trans);
        public static void Update(OpeningBalanceProduct openingBalance, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Update(openingBalance, con, trans);
        public static void Delete(long id, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Delete<OpeningBalanceProduct>(id, con, trans);
        public static List<OpeningBalanceProduct> Search(sOpeningBalanceProduct search, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Search<OpeningBalanceProduct>(search, con, trans);
    }
}
