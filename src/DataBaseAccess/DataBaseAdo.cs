/*
 * Backs up and restores the program's PostgreSQL database by starting the pg_dump and pg_restore
 * command-line tools as child processes. Both public methods pass their tool-specific arguments to
 * RunPgTool, which adds the host, port, user and database from the configured connection string
 * and turns a non-zero exit code into an exception.
 */
using Advanced_JALDELIX.View;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.ReportGeneration;
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using Npgsql;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Z.Core.Db;

namespace Advanced_JALDELIX.DataBaseAccess
{
    static class DataBaseAdo
    {
        // Runs Debian's pg_dump / pg_restore on the program's database; a failure throws with what the tool printed.
        static void RunPgTool(string tool, string arguments)
        {
            NpgsqlConnectionStringBuilder con = new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["AdvancedJALDELIX_WinForms_SqlClient"].ConnectionString);
            // The tool is started by name without a shell so its standard error can be captured,
            // and the password goes in through PGPASSWORD so the tool does not stop to prompt for
            // it.
            ProcessStartInfo info = new ProcessStartInfo(tool, $"-h {con.Host} -p {con.Port} -U \"{con.Username}\" -d \"{con.Database}\" {arguments}") { UseShellExecute = false, RedirectStandardError = true };
            info.EnvironmentVariables["PGPASSWORD"] = con.Password;
            using (Process process = Process.Start(info))
            {
                // Standard error is read to the end before waiting, so a tool that writes a lot of
                // output cannot block on a full pipe while this method waits for it to exit.
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new Exception(error);
            }
        }
        public static void BackUpDatabase(string FilePath)
        {
            string fileName = Path.Combine(FilePath, "AdvancedJALDELIX _ ") + DateTime.Now.ToShortDateString().Replace("/", "-") + " _ " + DateTime.Now.ToShortTimeString().Replace(":", "-");
            if (!Directory.Exists(FilePath))
                Directory.CreateDirectory(FilePath);
            // -F c writes pg_dump's custom archive format, which pg_restore reads; the name gets
            // .bak appended and carries the current date and time with slashes and colons turned
            // into dashes.
            RunPgTool("pg_dump", "-F c -f \"" + fileName + ".bak\"");
        }
        public static void RestoreDatabase(string FilePath)
        {
            try
            {
                // The database's objects are dropped and made again from the file, so the rows saved after it are gone.
                RunPgTool("pg_restore", "--clean --if-exists --single-transaction \"" + FilePath + "\"");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
