/*
 * Checks through Entity Framework's DbMigrator that the database schema matches the code's
 * migrations.
 */
using System.Data.Entity.Migrations;
using System.Linq;
using Xunit;

namespace Advanced_JALDELIX.Tests
{
    [Collection("db")]
    public class MigrationTests
    {
        [Fact]
        public void After_the_first_start_a_migrator_finds_nothing_pending_or_unknown()
        {
            DbMigrator migrator = new DbMigrator(new Z.Data.Migrations.Configuration());
            Assert.Empty(migrator.GetPendingMigrations());
            // Set difference: any migration recorded in the database but absent from the code
            // would remain and fail the check.
            Assert.Empty(migrator.GetDatabaseMigrations().Except(migrator.GetLocalMigrations()));
        }
    }
}
