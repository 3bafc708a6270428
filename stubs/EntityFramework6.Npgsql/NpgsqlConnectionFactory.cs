// Stand-in: the connection factory of the Entity Framework 6 provider for PostgreSQL, for contexts that name no connection string.
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using Npgsql;

namespace EntityFramework6.Npgsql
{
    /// <summary>Makes an NpgsqlConnection from a connection string, or from a database name on the server of a base connection string.</summary>
    public sealed class NpgsqlConnectionFactory : IDbConnectionFactory
    {
        readonly string _baseConnectionString;

        public NpgsqlConnectionFactory(string baseConnectionString) => _baseConnectionString = baseConnectionString;

        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            if (nameOrConnectionString.Contains("="))
                return new NpgsqlConnection(nameOrConnectionString);
            var builder = new NpgsqlConnectionStringBuilder(_baseConnectionString) { Database = nameOrConnectionString };
            return new NpgsqlConnection(builder.ConnectionString);
        }
    }
}
