/*
 * Wraps Repository for product units; writes take the caller's transaction, and only Search may
 * run on its own connection, returning rows that match the filter's non-null properties in key
 * order.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductUnitRepository
    {
        public static void Insert(ProductUnit productUnit, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(productUnit, con, trans);
        /// <summary>
        /// Returns nothing even when no row has the key, because Repository.Update's null result is
        /// dropped.
        /// </summary>
        public static void Update(ProductUnit productUnit, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Update(productUnit, con, trans);
        public static void Delete(long id, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Delete<ProductUnit>(id, con, trans);
        public static List<ProductUnit> Search(sProductUnit search, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.Search<ProductUnit>(search, con, trans);
    }
}
