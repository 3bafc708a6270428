/*
 * Returns every journal entry category, loaded through the generic Repository.
 */
using System.Collections.Generic;
using Z.Data.Model;

namespace Z.Data
{
    public static class JournalEntryCategoryRepository
    {
        public static List<JournalEntryCategory> GetAll() => Repository.GetAll<JournalEntryCategory>();
    }
}
