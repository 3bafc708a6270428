/*
 * Stores and looks up Transaction rows through the generic Repository, filtering by ActionId and
 * ActionType through sTransaction.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class TransactionRepository
    {
        public static Transaction Insert(Transaction transaction, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(transaction, con, trans);
        public static void Update(Transaction transaction, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.Update(transaction, con, trans);
        /// <summary>
        /// Takes only the filter, so no connection or transaction is passed to Repository.
        /// </summary>
        public static Transaction FirstOrDefault(sTransaction search) => Repository.FirstOrDefault<Transaction>(search);
        public static List<Transaction> Search(sTransaction search, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Search<Transaction>(search, con, trans);
    }
}
