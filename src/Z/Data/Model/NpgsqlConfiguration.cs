// Registers the PostgreSQL stand-in provider (stubs/EntityFramework6.Npgsql) with Entity Framework 6; EF finds this class beside the context.
using System.Configuration;
using System.Data.Entity;
using EntityFramework6.Npgsql;
using Npgsql;

namespace Z.Data.Model
{
    public class NpgsqlConfiguration : DbConfiguration
    {
        public NpgsqlConfiguration()
        {
            SetProviderServices("Npgsql", NpgsqlServices.Instance);
            SetProviderFactory("Npgsql", NpgsqlFactory.Instance);
            SetMigrationSqlGenerator("Npgsql", () => new NpgsqlMigrationSqlGenerator());
            // Only for a context that names no connection string: a database of that name on the program's server.
            SetDefaultConnectionFactory(new NpgsqlConnectionFactory(
                ConfigurationManager.ConnectionStrings["AdvancedJALDELIX_WinFormsEntities"]?.ConnectionString ?? "Host=127.0.0.1;Port=5432"));
        }
    }
}
