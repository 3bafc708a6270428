// Stand-in for the vendor's licence server API (not reachable here): GetAsync always fails as an
// unreachable server does, so no licence is ever granted through it.
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Z.Core.IO;
using Z.Data.Core;

namespace Z.Data.API
{
    public static class LicenseAndConfigurationsApiService
    {
        public static string FilePath => Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Sysreg.FA_");

        public static Task<LicenseAndConfigurations> GetAsync(int id)
        {
            throw new HttpRequestException("The licence server " + BaseApiService.Client?.BaseAddress + " cannot be reached.");
        }

        public static void SaveToDisk(LicenseAndConfigurations licenseAndConfigurations, string key)
        {
            ObjectToFromFile.SerializeObject_With_Encryption(licenseAndConfigurations, key, FilePath);
        }

        public static bool IsLicensed()
        {
            LicenseAndConfigurations license = WorkContext.LicenseAndConfigurations;
            return license != null && (license.IsRegistered || license.IsFullRegistered)
                && license.RegistrationKey == SystemInfo.getActivationCode("<license-key>");
        }
    }
}
