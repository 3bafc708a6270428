using Z.Data;
using Npgsql;
using Z.Data.Model;
using Advanced_JALDELIX.Model;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Z.Data.Core;

namespace Advanced_JALDELIX.Controller
{
    public class SettingController
    {
        /// <summary>
        /// Falls back to the program's folder when no layout folder is set, whether the setting is
        /// null or empty.
        /// </summary>
        public static string Get_LayoutReportFolderPath()
        {
            string layoutfolderString = WorkContext.SysSetting.LayoutReportFolderPath;

            if (string.IsNullOrEmpty(layoutfolderString))
                layoutfolderString = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            return layoutfolderString;
        }

        /// <summary>The settings file beside the program.</summary>
        public static string SettingFilePath => Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Setting.xml");

        /// <summary>The saved settings, or the defaults when none were saved.</summary>
        public static SysSetting Load()
        {
            // A missing file gives default settings. A malformed file throws from Deserialize.
            if (!File.Exists(SettingFilePath))
                return new SysSetting();
            using (FileStream stream = File.OpenRead(SettingFilePath))
                return (SysSetting)new XmlSerializer(typeof(SysSetting)).Deserialize(stream);
        }

        /// <summary>
        /// File.Create overwrites any earlier file. WorkContext is updated only after the write
        /// succeeds, so a failed write leaves the running settings unchanged.
        /// </summary>
        public static void Save(SysSetting setting)
        {
            using (FileStream stream = File.Create(SettingFilePath))
                new XmlSerializer(typeof(SysSetting)).Serialize(stream, setting);
            WorkContext.SysSetting = setting;
        }
    }

}
