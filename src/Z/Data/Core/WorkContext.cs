/*
 * Process-wide static state, set and read by the rest of the program. clearWorkContext resets the
 * user, company, branch and financial year to null, but keeps SysSetting and the licence data.
 */
using Z.Data.API;
using Z.Data.Model;

namespace Z.Data.Core
{
    /// <summary>The signed-in user and the company, branch and financial year being worked in.</summary>
    public static class WorkContext
    {
        public static ModelUser CurrentUser { get; set; }
        public static Company CurrentCompany { get; set; }
        public static Branch CurrentBranch { get; set; }
        public static FinancialYear CurrentFinancialYear { get; set; }
        /// <summary>
        /// SysSetting starts as a new object, so its fields read false or null before settings are
        /// loaded instead of failing on null.
        /// </summary>
        public static SysSetting SysSetting { get; set; } = new SysSetting();
        public static LicenseAndConfigurations LicenseAndConfigurations { get; set; }

        public static void clearWorkContext()
        {
            CurrentUser = null;
            CurrentCompany = null;
            CurrentBranch = null;
            CurrentFinancialYear = null;
        }
    }
}
