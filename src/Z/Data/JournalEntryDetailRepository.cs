/*
 * Thin wrappers over the generic Repository for journal entry lines. Insert, Update, Delete and
 * FirstOrDefault all need a connection and transaction from the caller, so each line is written or
 * read inside a transaction that the caller owns.
 */
using System.Collections.Generic;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class JournalEntryDetailRepository
    {
        public static void Insert(JournalEntryDetail detail, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(detail, con, trans);
        public static void Update(JournalEntryDetail detail, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Update(detail, con, trans);
        public static void Delete(long id, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Delete<JournalEntryDetail>(id, con, trans);
        public static JournalEntryDetail FirstOrDefault(sJournalEntryDetail search, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.FirstOrDefault<JournalEntryDetail>(search, con, trans);
        /// <summary>
        /// Search alone gives the connection and transaction null defaults, so it can be called
        /// without them.
        /// </summary>
        public static List<JournalEntryDetail> Search(sJournalEntryDetail search, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.Search<JournalEntryDetail>(search, con, trans);
    }
}
