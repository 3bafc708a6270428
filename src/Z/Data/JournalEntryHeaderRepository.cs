/*
 * Reads and writes journal entry headers through the generic Repository and works out the next
 * entry number. The short GetMaxNumber passes a null connection and transaction to the long
 * overload, which runs its query through Repository.Run. Insert and Update need the caller's
 * connection and transaction.
 */
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class JournalEntryHeaderRepository
    {
        /// <summary>The next number of the financial year: of all its entries, or of those of the category when one is given.</summary>
        public static long GetMaxNumber(int financialYearId, int? journalEntryCategoryId) => GetMaxNumber(null, null, financialYearId, journalEntryCategoryId);

        public static long GetMaxNumber(NpgsqlConnection con, NpgsqlTransaction trans, int financialYearId, int? journalEntryCategoryId) => Repository.Run(con, trans, db =>
        {
            var headers = db.JournalEntryHeaders.Where(x => x.FinancialYearId == financialYearId);
            if (journalEntryCategoryId == null)
                return headers.Any() ? headers.Max(x => x.Number) + 1 : 1;
            // The nullable is copied into a plain int first, so the query compares the column with
            // an int rather than with the nullable.
            int categoryId = journalEntryCategoryId.Value;
            headers = headers.Where(x => x.JournalEntryCategoryId == categoryId);
            // Each category keeps its own CategoryNumber sequence within the year. For example,
            // category 3 with CategoryNumbers 4 and 7 gives 8, and an empty category gives 1
            // because Any() is checked before Max. acc.FN_Get_JournalEntryHeader_MaxNumber follows
            // the same rule.
            return headers.Any() ? headers.Max(x => x.CategoryNumber) + 1 : 1;
        });

        public static JournalEntryHeader Insert(JournalEntryHeader header, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Insert(header, con, trans);
        public static void Update(JournalEntryHeader header, NpgsqlConnection con, NpgsqlTransaction trans) => Repository.Update(header, con, trans);
        public static List<JournalEntryHeader> Search(sJournalEntryHeader search, NpgsqlConnection con = null, NpgsqlTransaction trans = null) => Repository.Search<JournalEntryHeader>(search, con, trans);
    }
}
