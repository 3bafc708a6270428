/*
 * Lists and updates Vendor rows through the generic Repository.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class VendorRepository
    {
        /// <summary>
        /// con and trans are optional here but required by Update.
        /// </summary>
        public static List<Vendor> GetAll(NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.GetAll<Vendor>(con, trans);
        public static void Update(Vendor vendor, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Update(vendor, con, trans);
    }
}
