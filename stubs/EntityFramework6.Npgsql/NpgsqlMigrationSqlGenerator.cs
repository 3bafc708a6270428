// Stand-in: Entity Framework 6 migration SQL generator for PostgreSQL (the DDL that code-first migrations ask for).
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Linq;
using System.Text;

namespace EntityFramework6.Npgsql
{
    /// <summary>Turns EF6 migration operations into PostgreSQL statements, run by EF's DbMigrator in a transaction per migration.</summary>
    public class NpgsqlMigrationSqlGenerator : MigrationSqlGenerator
    {
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var statements = new List<MigrationStatement>();
            void Add(string sql, bool suppressTransaction = false) =>
                statements.Add(new MigrationStatement { Sql = sql, SuppressTransaction = suppressTransaction });

            foreach (var operation in migrationOperations)
            {
                switch (operation)
                {
                    case CreateTableOperation create:
                    {
                        var schema = SchemaOf(create.Name);
                        if (schema != null)
                            Add("CREATE SCHEMA IF NOT EXISTS " + Quote(schema));
                        var parts = create.Columns.Select(Column).ToList();
                        if (create.PrimaryKey != null)
                            parts.Add($"CONSTRAINT {Name(create.PrimaryKey.Name)} PRIMARY KEY ({Columns(create.PrimaryKey.Columns)})");
                        Add($"CREATE TABLE {Table(create.Name)} ({string.Join(", ", parts)})");
                        break;
                    }
                    case DropTableOperation drop:
                        Add("DROP TABLE " + Table(drop.Name));
                        break;
                    case AddPrimaryKeyOperation key:
                        Add($"ALTER TABLE {Table(key.Table)} ADD CONSTRAINT {Name(key.Name)} PRIMARY KEY ({Columns(key.Columns)})");
                        break;
                    case DropPrimaryKeyOperation key:
                        Add($"ALTER TABLE {Table(key.Table)} DROP CONSTRAINT {Name(key.Name)}");
                        break;
                    case AddForeignKeyOperation key:
                        Add($"ALTER TABLE {Table(key.DependentTable)} ADD CONSTRAINT {Name(key.Name)} FOREIGN KEY ({Columns(key.DependentColumns)}) "
                            + $"REFERENCES {Table(key.PrincipalTable)} ({Columns(key.PrincipalColumns)})"
                            + (key.CascadeDelete ? " ON DELETE CASCADE" : ""));
                        break;
                    case DropForeignKeyOperation key:
                        Add($"ALTER TABLE {Table(key.DependentTable)} DROP CONSTRAINT {Name(key.Name)}");
                        break;
                    case CreateIndexOperation index:
                        Add($"CREATE {(index.IsUnique ? "UNIQUE " : "")}INDEX {IndexName(index.Table, index.Name)} ON {Table(index.Table)} ({Columns(index.Columns)})");
                        break;
                    case DropIndexOperation index:
                    {
                        var schema = SchemaOf(index.Table);
                        Add("DROP INDEX " + (schema != null ? Quote(schema) + "." : "") + IndexName(index.Table, index.Name));
                        break;
                    }
                    case AddColumnOperation add:
                    {
                        // A column that may not be null gets the CLR default, so that existing rows can take it.
                        var column = add.Column;
                        var fill = column.IsNullable == false && column.DefaultValue == null && string.IsNullOrWhiteSpace(column.DefaultValueSql)
                                   && !column.IsIdentity && column.ClrDefaultValue != null;
                        Add($"ALTER TABLE {Table(add.Table)} ADD COLUMN {Column(column)}" + (fill ? " DEFAULT " + SqlGenerator.Literal(column.ClrDefaultValue) : ""));
                        break;
                    }
                    case DropColumnOperation drop:
                        Add($"ALTER TABLE {Table(drop.Table)} DROP COLUMN {Quote(drop.Name)}");
                        break;
                    case AlterColumnOperation alter:
                    {
                        var column = alter.Column;
                        var prefix = $"ALTER TABLE {Table(alter.Table)} ALTER COLUMN {Quote(column.Name)} ";
                        var type = ColumnType(column);
                        Add(prefix + $"TYPE {type} USING CAST({Quote(column.Name)} AS {type})");
                        Add(prefix + (column.IsNullable == false ? "SET NOT NULL" : "DROP NOT NULL"));
                        var @default = Default(column);
                        if (!column.IsIdentity)
                            Add(prefix + (@default != null ? "SET DEFAULT " + @default : "DROP DEFAULT"));
                        break;
                    }
                    case SqlOperation sql:
                        Add(sql.Sql, sql.SuppressTransaction);
                        break;
                    case HistoryOperation history:
                        foreach (var tree in history.CommandTrees)
                            Add(SqlGenerator.Generate(tree, true, out _, out _));
                        break;
                    case AlterTableOperation _:
                        break; // annotations only: nothing in the database changes
                    // Operations such as renaming a table or a column fall through to here and
                    // throw in this stub, whereas the EntityFramework6.Npgsql generator turns them
                    // into ALTER TABLE … RENAME statements.
                    default:
                        throw new NotSupportedException("Migration operation not supported by the PostgreSQL provider: " + operation.GetType().Name);
                }
            }
            return statements;
        }

        static string Column(ColumnModel column)
        {
            var sql = new StringBuilder(Quote(column.Name)).Append(' ').Append(ColumnType(column));
            // In this stub, identity integer columns get GENERATED BY DEFAULT AS IDENTITY, whereas
            // the EntityFramework6.Npgsql generator gives them the serial types instead.
            if (column.IsIdentity && IsInteger(column.Type))
                sql.Append(" GENERATED BY DEFAULT AS IDENTITY");
            var @default = Default(column);
            if (@default != null)
                sql.Append(" DEFAULT ").Append(@default);
            if (column.IsNullable == false)
                sql.Append(" NOT NULL");
            return sql.ToString();
        }

        static bool IsInteger(PrimitiveTypeKind kind) =>
            kind == PrimitiveTypeKind.Int16 || kind == PrimitiveTypeKind.Int32 || kind == PrimitiveTypeKind.Int64;

        static string Default(ColumnModel column)
        {
            if (column.DefaultValue != null)
                return SqlGenerator.Literal(column.DefaultValue);
            if (!string.IsNullOrWhiteSpace(column.DefaultValueSql))
                return column.DefaultValueSql;
            if (column.IsIdentity && column.Type == PrimitiveTypeKind.Guid)
                return "gen_random_uuid()";
            return null;
        }

        /// <summary>The column's store type: the one the model names (e.g. "date"), or the default for its EDM type.</summary>
        static string ColumnType(ColumnModel column)
        {
            switch (column.StoreType)
            {
                case null:
                case "":
                    return NpgsqlProviderManifest.StoreTypeName(column.Type, column.MaxLength,
                        column.Type == PrimitiveTypeKind.Decimal ? column.Precision ?? 18 : (byte?)null, column.Scale ?? 2);
                case "varchar" when column.MaxLength.HasValue:
                    return $"varchar({column.MaxLength})";
                case "numeric" when column.Precision.HasValue:
                    return $"numeric({column.Precision},{column.Scale ?? 0})";
                default:
                    return column.StoreType;
            }
        }

        static string SchemaOf(string name)
        {
            var dot = name.IndexOf('.');
            return dot > 0 ? name.Substring(0, dot) : null;
        }

        static string Table(string name)
        {
            var dot = name.IndexOf('.');
            return dot > 0 ? Quote(name.Substring(0, dot)) + "." + Quote(name.Substring(dot + 1)) : Quote(name);
        }

        static string Columns(IEnumerable<string> names) => string.Join(", ", names.Select(Quote));

        /// <summary>Index names are unique per schema in PostgreSQL, not per table as in SQL Server: prefix the table.</summary>
        static string IndexName(string table, string name) => Name(table.Substring(table.IndexOf('.') + 1) + "_" + name);

        /// <summary>
        /// A constraint or index name within PostgreSQL's 63 bytes: a longer one is cut and given a hash of the whole,
        /// the same every time, so that Down finds what Up made.
        /// </summary>
        static string Name(string name)
        {
            if (Encoding.UTF8.GetByteCount(name) <= 63)
                return Quote(name);
            var hash = 2166136261u;
            foreach (var c in name)
                hash = (hash ^ c) * 16777619u;
            var stem = name.Substring(0, Math.Min(name.Length, 50));
            while (Encoding.UTF8.GetByteCount(stem) > 50)
                stem = stem.Substring(0, stem.Length - 1);
            return Quote(stem + "_" + hash.ToString("x8"));
        }

        static string Quote(string identifier) => SqlGenerator.Quote(identifier);
    }
}
