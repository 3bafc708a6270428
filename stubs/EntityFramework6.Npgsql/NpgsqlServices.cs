// Stand-in: Entity Framework 6 provider for PostgreSQL (through Npgsql); no such provider is served here.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using Npgsql;
using NpgsqlTypes;

namespace EntityFramework6.Npgsql
{
    /// <summary>The provider services EF6 calls for the invariant name "Npgsql": SQL from command trees, the manifest, and database create/exists/delete.</summary>
    public sealed class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        // Made on first use: reading the manifest consults EF's configuration, which is still being built when Instance is registered.
        static readonly Lazy<NpgsqlProviderManifest> Manifest = new Lazy<NpgsqlProviderManifest>(() => new NpgsqlProviderManifest());

        NpgsqlServices() { }

        protected override string GetDbProviderManifestToken(DbConnection connection) => NpgsqlProviderManifest.Token;

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => Manifest.Value;

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand { CommandText = SqlGenerator.Generate(commandTree, false, out var constants, out var resultTypes) };
            foreach (var parameter in commandTree.Parameters)
                command.Parameters.Add(CreateParameter(parameter.Key, parameter.Value, null));
            foreach (var parameter in constants)
                command.Parameters.Add(parameter);
            return CreateCommandDefinition(new BufferedCommand(command, resultTypes));
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value) =>
            parameter.Value = Normalize(value);

        /// <summary>A typed parameter, so that PostgreSQL never has to guess the type of "@name".</summary>
        internal static NpgsqlParameter CreateParameter(string name, TypeUsage type, object value) =>
            new NpgsqlParameter(name, DbTypeOf(type)) { Value = Normalize(value) };

        /// <summary>Values as Npgsql takes them: enums as their numbers, bytes as int2, null as DBNull.</summary>
        internal static object Normalize(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case Enum e: return Convert.ChangeType(e, Enum.GetUnderlyingType(e.GetType()));
                case byte b: return (short)b;
                case sbyte b: return (short)b;
                default: return value;
            }
        }

        static NpgsqlDbType DbTypeOf(TypeUsage type)
        {
            switch (SqlGenerator.Kind(type))
            {
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Time: return NpgsqlDbType.Time;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                default: throw new NotSupportedException("No Npgsql parameter type for " + type);
            }
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection) =>
            DatabaseExists(connection, commandTimeout);

        /// <summary>Answers without building the store model that the base class would force out of the Lazy.</summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, Lazy<StoreItemCollection> storeItemCollection) =>
            DatabaseExists(connection, commandTimeout);

        static bool DatabaseExists(DbConnection connection, int? commandTimeout) =>
            OnMaintenanceDatabase(connection, commandTimeout, (command, name) =>
            {
                command.CommandText = "SELECT 1 FROM pg_database WHERE datname = @name";
                command.Parameters.AddWithValue("name", name);
                return command.ExecuteScalar() != null;
            });

        /// <summary>Creates the empty database; EF's migrations then create the tables.</summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection) =>
            OnMaintenanceDatabase(connection, commandTimeout, (command, name) =>
            {
                command.CommandText = $"CREATE DATABASE {SqlGenerator.Quote(name)} TEMPLATE template0 ENCODING 'UTF8'";
                return command.ExecuteNonQuery();
            });

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            if (connection is NpgsqlConnection npgsql)
                NpgsqlConnection.ClearPool(npgsql);
            OnMaintenanceDatabase(connection, commandTimeout, (command, name) =>
            {
                command.CommandText = $"DROP DATABASE IF EXISTS {SqlGenerator.Quote(name)} WITH (FORCE)";
                return command.ExecuteNonQuery();
            });
        }

        /// <summary>Runs a command on the "postgres" maintenance database of the server that the connection names, passing it the database name.</summary>
        static T OnMaintenanceDatabase<T>(DbConnection connection, int? commandTimeout, Func<NpgsqlCommand, string, T> action)
        {
            var builder = new NpgsqlConnectionStringBuilder(connection.ConnectionString);
            var name = builder.Database;
            builder.Database = "postgres";
            builder.Pooling = false;
            // Once opened, an NpgsqlConnection no longer shows its password; CloneWith carries it over.
            using (var maintenance = connection is NpgsqlConnection npgsql ? npgsql.CloneWith(builder.ConnectionString) : new NpgsqlConnection(builder.ConnectionString))
            using (var command = maintenance.CreateCommand())
            {
                maintenance.Open();
                if (commandTimeout.HasValue)
                    command.CommandTimeout = commandTimeout.Value;
                return action(command, name);
            }
        }
    }
}
