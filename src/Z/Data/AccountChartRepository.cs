/*
 * Typed wrappers over Repository for AccountChart rows. Insert, Update and FirstOrDefault take a
 * connection and transaction, so they can run inside a caller's transaction. GetById has these as
 * optional arguments that default to null, and Search, with an sAccountChart filter, takes none.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class AccountChartRepository
    {
        public static AccountChart GetById(int id, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.GetById<AccountChart>(id, con, trans);
        public static AccountChart Insert(AccountChart accountChart, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(accountChart, con, trans);
        public static void Update(AccountChart accountChart, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Update(accountChart, con, trans);
        public static AccountChart FirstOrDefault(sAccountChart search, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.FirstOrDefault<AccountChart>(search, con, trans);
        public static List<AccountChart> Search(sAccountChart search) => Repository.Search<AccountChart>(search);
    }
}
