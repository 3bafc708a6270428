/*
 * Entity Framework migrations settings for the context: only code-based migrations are applied,
 * and new ones are generated into Z\Data\Migrations.
 */
using System.Data.Entity.Migrations;
using Z.Data.Model;

namespace Z.Data.Migrations
{
    public sealed class Configuration : DbMigrationsConfiguration<AdvancedJALDELIX_WinFormsEntities>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            MigrationsDirectory = @"Z\Data\Migrations";
        }
    }
}
