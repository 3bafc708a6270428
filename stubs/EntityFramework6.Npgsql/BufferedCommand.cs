// Stand-in: the command that the Entity Framework 6 provider for PostgreSQL hands to EF; it reads each result fully before returning it.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace EntityFramework6.Npgsql
{
    /// <summary>
    /// Wraps an NpgsqlCommand. SQL Server's MARS let the program read one query while running another on the same
    /// connection; Npgsql forbids that, so every reader is read into memory and closed before EF gets it.
    /// </summary>
    internal sealed class BufferedCommand : DbCommand, ICloneable
    {
        readonly NpgsqlCommand _inner;
        readonly Type[] _resultTypes;

        /// <param name="resultTypes">CLR types of the result columns as EF reads them, or null to keep what Npgsql gives.</param>
        internal BufferedCommand(NpgsqlCommand inner, Type[] resultTypes)
        {
            _inner = inner;
            _resultTypes = resultTypes;
        }

        public override string CommandText { get => _inner.CommandText; set => _inner.CommandText = value; }
        public override int CommandTimeout { get => _inner.CommandTimeout; set => _inner.CommandTimeout = value; }
        public override CommandType CommandType { get => _inner.CommandType; set => _inner.CommandType = value; }
        public override UpdateRowSource UpdatedRowSource { get => _inner.UpdatedRowSource; set => _inner.UpdatedRowSource = value; }
        public override bool DesignTimeVisible { get => _inner.DesignTimeVisible; set => _inner.DesignTimeVisible = value; }

        protected override DbConnection DbConnection { get => _inner.Connection; set => _inner.Connection = (NpgsqlConnection)value; }
        protected override DbTransaction DbTransaction { get => _inner.Transaction; set => _inner.Transaction = (NpgsqlTransaction)value; }
        protected override DbParameterCollection DbParameterCollection => _inner.Parameters;

        protected override DbParameter CreateDbParameter() => _inner.CreateParameter();
        public override void Cancel() => _inner.Cancel();
        public override void Prepare() => _inner.Prepare();
        public override int ExecuteNonQuery() => _inner.ExecuteNonQuery();
        public override object ExecuteScalar() => _inner.ExecuteScalar();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            using (var reader = _inner.ExecuteReader(behavior))
                return BufferedDataReader.Load(reader, _resultTypes);
        }

        public object Clone() => new BufferedCommand(_inner.Clone(), _resultTypes);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
