/*
 * Thin wrappers over Repository for products; the generated Id lands on the very object passed by
 * ref, and Update and GetById open their own connection when none is given.
 */
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductRepository
    {
        /// <summary>Inserts the product and sets its Id.</summary>
        public static void Insert(ref Product product, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(product, con, trans);
        /// <summary>
        /// A product whose key matches no row is left unsaved without error, because the null that
        /// Repository.Update returns is dropped.
        /// </summary>
        public static void Update(Product product, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.Update(product, con, trans);
        public static Product GetById(long id, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.GetById<Product>(id, con, trans);
    }
}
