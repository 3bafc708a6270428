/*
 * Currency access through Repository. Reads let exceptions through, while Insert, Update and
 * Delete catch every exception and report failure only by their return value, so the caller never
 * sees the reason.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    /// <summary>Insert and Update give null, Delete false, when the database refuses.</summary>
    public static class CurrencyRepository
    {
        public static List<Currency> GetAll() => Repository.GetAll<Currency>();
        public static Currency GetById(int id) => Repository.GetById<Currency>(id);

        public static Currency Insert(Currency currency)
        {
            try { return Repository.Insert(currency); }
            catch (Exception) { return null; }
        }

        public static Currency Update(Currency currency)
        {
            try { return Repository.Update(currency); }
            catch (Exception) { return null; }
        }

        public static bool Delete(int id)
        {
            // Without an exception, Repository's own bool is returned, so false can come either
            // from it or from a caught error.
            try { return Repository.Delete<Currency>(id); }
            catch (Exception) { return false; }
        }
    }
}
