using Z.Data;
using Npgsql;
using Z.Data.Model;
using Advanced_JALDELIX.Model;
using System.IO;
using System.Reflection;
using Z.Data.Core;

namespace Advanced_JALDELIX.Controller
{
    public class SettingController
    {
        public static string Get_LayoutReportFolderPath()
        {
            string layoutfolderString = WorkContext.SysSetting.LayoutReportFolderPath;

            if (string.IsNullOrEmpty(layoutfolderString))
                layoutfolderString = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            return layoutfolderString;
        }
    }

}
