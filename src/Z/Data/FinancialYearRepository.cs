/*
 * Loads one financial year by its key through the shared generic Repository.
 */
using Npgsql;
using Z.Data.Model;

namespace Z.Data
{
    public static class FinancialYearRepository
    {
        public static FinancialYear GetById(int id) => Repository.GetById<FinancialYear>(id);
    }
}
