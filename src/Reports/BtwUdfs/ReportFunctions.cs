/*
 * Runs a database function by name and loads its result rows into the caller's DataTable. Each
 * argument goes to the function in order as a positional parameter. The return value is the number
 * of rows that NpgsqlDataAdapter.Fill reports.
 */
using System;
using System.Data;
using System.Linq;
using Npgsql;
using Z.Core.Db;

namespace Reports.BtwUdfs
{
    /// <summary>Runs the report functions SP_RPT_* (stored procedures on SQL Server, functions here) for the table adapters.</summary>
    public static class ReportFunctions
    {
        public static int Fill(DataTable table, string functionName, params object[] args)
        {
            // Builds one placeholder per argument, for example two arguments give "@p0, @p1" and
            // none give an empty list, so the call ends in "()".
            string parameters = string.Join(", ", args.Select((a, i) => "@p" + i));
            using (NpgsqlConnection con = DbClass.InitNewCon())
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT * FROM dbo.\"" + functionName + "\"(" + parameters + ")", con))
            {
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                // Clearing first makes each Fill replace the table's rows instead of appending to
                // rows from an earlier run.
                table.Clear();
                return new NpgsqlDataAdapter(cmd).Fill(table);
            }
        }
    }
}
