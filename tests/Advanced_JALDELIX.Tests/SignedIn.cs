/*
 * Prepares the shared database state once for every test in the db collection. The constructor
 * applies any pending migrations, signs in the seeded user, seeds a company, branch and financial
 * year into an empty database, and puts them into the static WorkContext that the tests read.
 * DatabaseCollection ties this fixture to the collection name the test classes use.
 */
using System;
using System.Data.Entity.Migrations;
using System.Linq;
using Advanced_JALDELIX.Controller;
using Xunit;
using Z.Data.API;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>The database brought up to date as FRM_Main's constructor does, and the seeded user signed in
    /// with a company, branch and financial year in the WorkContext, as the login screen leaves it.</summary>
    public class SignedIn
    {
        public SignedIn()
        {
            DbMigrator migrator = new DbMigrator(new Z.Data.Migrations.Configuration());
            // Update runs only when migrations are pending, so an up-to-date database is used as
            // it stands.
            if (migrator.GetPendingMigrations().Any())
                migrator.Update();
            WorkContext.LicenseAndConfigurations = new LicenseAndConfigurations();

            User user = new LoginController().Login("admin", "admin");
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // The ModelUser built from the login result carries only the id, the name and the
                // roles loaded next.
                WorkContext.CurrentUser = new ModelUser { UserID = user.Id, UserName = user.UserName };
                WorkContext.CurrentUser.fillUserRoles(db.UserRoles.Include("Role").Where(x => x.UserId == user.Id).ToList());
                // Seeding is keyed on there being no financial year at all. An existing database
                // is never reseeded.
                if (!db.Set<FinancialYear>().Any())
                {
                    int companyId = new CompanyController().add("شركة الاختبار", "", "", "", "", "", "", "", "", "", "", db.Set<Currency>().First().Id, null, "مصر", new DateTime(2026, 1, 1));
                    WorkContext.CurrentCompany = db.Companies.Find(companyId);
                    new CompanyBranchController().add("الفرع الرئيسى", "1", "", "", "", "", companyId, true, new DateTime(2026, 1, 1));
                    db.Set<FinancialYear>().Add(new FinancialYear { StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31) });
                    db.SaveChanges();
                }
                // The context always takes the first company, branch and year, whether they were
                // seeded just now or were already present.
                WorkContext.CurrentCompany = db.Companies.First();
                WorkContext.CurrentBranch = db.Branches.First();
                WorkContext.CurrentFinancialYear = db.Set<FinancialYear>().First();
            }
        }

        /// <summary>
        /// Appends a space and the first eight hex characters of a new GUID, so names from repeated
        /// runs are very unlikely to clash.
        /// </summary>
        public static string Unique(string name) => name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
    }

    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<SignedIn> { }
}
