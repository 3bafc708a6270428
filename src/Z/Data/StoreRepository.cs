/*
 * Reads and writes Store rows through the generic Repository; GetAll is the one call that takes no
 * connection or transaction.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class StoreRepository
    {
        public static List<Store> GetAll() => Repository.GetAll<Store>();
        /// <summary>
        /// Store ids are int here, whereas the other repositories shown use long ids.
        /// </summary>
        public static Store GetById(int id, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.GetById<Store>(id, con, trans);
        /// <summary>
        /// Insert returns a Store, while Update returns nothing.
        /// </summary>
        public static Store Insert(Store store, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(store, con, trans);
        public static void Update(Store store, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Update(store, con, trans);
        public static List<Store> Search(sStore search, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Search<Store>(search, con, trans);
    }
}
