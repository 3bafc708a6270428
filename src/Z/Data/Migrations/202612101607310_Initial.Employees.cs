// The look-up rows of the employee screen (FRM_Employee): genders, social states, salary cycles, the works paid by
// percentage and the degrees of a capability. Called from AddInitialRows.
namespace Z.Data.Migrations
{
    public partial class Initial
    {
        void AddEmployeeRows()
        {
            Sql("""
                INSERT INTO dbo."Gender" ("Id", "Name") VALUES (1, 'ذكر'), (2, 'أنثى');
                INSERT INTO dbo."SocialState" ("Id", "Name") VALUES (1, 'أعزب'), (2, 'متزوج'), (3, 'مطلق'), (4, 'أرمل');
                INSERT INTO dbo."Cycle" ("Id", "Name") VALUES (1, 'أسبوعى'), (2, 'شهرى');
                INSERT INTO dbo."Work" ("Id", "Name") VALUES (1, 'المبيعات'), (2, 'التحصيل');
                INSERT INTO dbo."Degree" ("Id", "Name") VALUES (1, 'مقبول'), (2, 'جيد'), (3, 'جيد جدا'), (4, 'امتياز')
                """);
            foreach (var table in new[] { "Gender", "SocialState", "Cycle", "Work", "Degree" })
                ResetIdentity($"dbo.\"{table}\"");
        }
    }
}
