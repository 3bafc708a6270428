/*
 * Wraps Repository for product serials. Insert and Delete take the caller's connection and
 * transaction, while Search can run on its own connection. Filter properties named X_From or X_To
 * bound column X, and navigations other than the two included stay null.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductSerialRepository
    {
        public static void Insert(ProductSerial serial, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(serial, con, trans);
        public static void Delete(long id, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Delete<ProductSerial>(id, con, trans);
        /// <summary>With Store and ProductState loaded.</summary>
        public static List<ProductSerial> Search(sProductSerial search, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.Search<ProductSerial>(search, con, trans, x => x.Store, x => x.ProductState);
    }
}
