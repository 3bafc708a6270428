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
        static string _DatabaseName => new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["AdvancedJALDELIX_WinForms_SqlClient"].ConnectionString).Database;
        static string SqlQuote(string value) => value?.Replace("'", "''");
        public static void BackUpDatabase(string FilePath)
        {
            string GetFileName = FilePath + "\\AdvancedJALDELIX _ " + DateTime.Now.ToShortDateString().Replace("/", "-") + " _ " + DateTime.Now.ToShortTimeString().Replace(":", "-");
            string cmd = "Backup Database " + _DatabaseName + " to Disk='" + SqlQuote(GetFileName) + ".bak' WITH COPY_ONLY ;";
            if (!Directory.Exists(FilePath))
                Directory.CreateDirectory(FilePath);
            DbClass.ExecuteNonQuery(cmd, CommandType.Text, null);
        }
        public static void RestoreDatabase(string FilePath)
        {
            try
            {
                string UserPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

                StringBuilder restoreDatabase = new StringBuilder();
                restoreDatabase.Append("ALTER Database " + _DatabaseName + " SET OFFLINE WITH ROLLBACK IMMEDIATE;");
                restoreDatabase.Append("Restore Database " + _DatabaseName + " From Disk='" + SqlQuote(FilePath) + "' ");
                restoreDatabase.Append("WITH ");
                restoreDatabase.Append("MOVE N'" + _DatabaseName + "' TO N'" + SqlQuote(UserPath) + "\\" + _DatabaseName + ".mdf', ");
                restoreDatabase.Append("MOVE N'" + _DatabaseName + "_log' TO N'" + SqlQuote(UserPath) + "\\" + _DatabaseName + ".ldf', ");
                restoreDatabase.Append("REPLACE ");
                restoreDatabase.Append(";");
                restoreDatabase.Append("ALTER Database " + _DatabaseName + " SET ONLINE;");
                DbClass.ExecuteNonQuery(restoreDatabase.ToString(), CommandType.Text, null);

                string restoreDatabaseToOnline = "USE master " + Environment.NewLine +
                                       "ALTER Database " + _DatabaseName + " SET ONLINE";
                DbClass.ExecuteNonQuery(restoreDatabaseToOnline, CommandType.Text, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
