// Stand-in: an in-memory data reader for the Entity Framework 6 provider for PostgreSQL (results read fully, then the Npgsql reader closed).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace EntityFramework6.Npgsql
{
    /// <summary>Holds every row of every result of a command, with the names and types of its columns, and reads them back.</summary>
    internal sealed class BufferedDataReader : DbDataReader
    {
        sealed class Result
        {
            internal string[] Names;
            internal Type[] Types;
            internal string[] TypeNames;
            internal readonly List<object[]> Rows = new List<object[]>();
        }

        readonly List<Result> _results = new List<Result>();
        int _result;
        int _row = -1;
        int _recordsAffected;
        bool _closed;

        /// <summary>Reads all results of <paramref name="reader"/>; where <paramref name="resultTypes"/> is given, values become those types.</summary>
        internal static BufferedDataReader Load(DbDataReader reader, Type[] resultTypes)
        {
            var buffered = new BufferedDataReader();
            do
            {
                var count = reader.FieldCount;
                var types = resultTypes != null && resultTypes.Length == count ? resultTypes : null;
                var result = new Result { Names = new string[count], Types = new Type[count], TypeNames = new string[count] };
                for (var i = 0; i < count; i++)
                {
                    result.Names[i] = reader.GetName(i);
                    result.Types[i] = types?[i] ?? reader.GetFieldType(i);
                    result.TypeNames[i] = reader.GetDataTypeName(i);
                }
                while (reader.Read())
                {
                    var row = new object[count];
                    reader.GetValues(row);
                    for (var i = 0; types != null && i < count; i++)
                        if (types[i] != null && !(row[i] is DBNull) && row[i].GetType() != types[i])
                            row[i] = Convert.ChangeType(row[i], types[i], CultureInfo.InvariantCulture);
                    result.Rows.Add(row);
                }
                buffered._results.Add(result);
            } while (reader.NextResult());
            reader.Close();
            buffered._recordsAffected = reader.RecordsAffected;
            return buffered;
        }

        Result Current => _results[_result];

        object[] Row => _row >= 0 && _row < Current.Rows.Count ? Current.Rows[_row] : throw new InvalidOperationException("No current row.");

        public override int Depth => 0;
        public override int FieldCount => Current.Names.Length;
        public override bool HasRows => Current.Rows.Count > 0;
        public override bool IsClosed => _closed;
        public override int RecordsAffected => _recordsAffected;

        public override bool Read() => ++_row < Current.Rows.Count;

        public override bool NextResult()
        {
            if (_result + 1 >= _results.Count)
                return false;
            _result++;
            _row = -1;
            return true;
        }

        /// <summary>
        /// Close only marks the reader closed here. The buffered rows stay, and Read and the
        /// getters still work afterwards, unlike an ADO.NET provider reader such as Npgsql's, which
        /// throws InvalidOperationException once it is closed.
        /// </summary>
        public override void Close() => _closed = true;

        public override string GetName(int ordinal) => Current.Names[ordinal];
        public override Type GetFieldType(int ordinal) => Current.Types[ordinal];
        public override string GetDataTypeName(int ordinal) => Current.TypeNames[ordinal];

        public override int GetOrdinal(string name)
        {
            var index = Array.IndexOf(Current.Names, name);
            if (index < 0)
                index = Array.FindIndex(Current.Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            return index >= 0 ? index : throw new IndexOutOfRangeException("No column named " + name);
        }

        public override object GetValue(int ordinal) => Row[ordinal];
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override bool IsDBNull(int ordinal) => Row[ordinal] is DBNull;

        public override int GetValues(object[] values)
        {
            var count = Math.Min(values.Length, FieldCount);
            Array.Copy(Row, values, count);
            return count;
        }

        T Get<T>(int ordinal) => Row[ordinal] is T value ? value : (T)Convert.ChangeType(Row[ordinal], typeof(T), CultureInfo.InvariantCulture);

        public override bool GetBoolean(int ordinal) => Get<bool>(ordinal);
        public override byte GetByte(int ordinal) => Get<byte>(ordinal);
        public override char GetChar(int ordinal) => Get<char>(ordinal);
        public override DateTime GetDateTime(int ordinal) => Get<DateTime>(ordinal);
        public override decimal GetDecimal(int ordinal) => Get<decimal>(ordinal);
        public override double GetDouble(int ordinal) => Get<double>(ordinal);
        public override float GetFloat(int ordinal) => Get<float>(ordinal);
        public override Guid GetGuid(int ordinal) => (Guid)Row[ordinal];
        public override short GetInt16(int ordinal) => Get<short>(ordinal);
        public override int GetInt32(int ordinal) => Get<int>(ordinal);
        public override long GetInt64(int ordinal) => Get<long>(ordinal);
        public override string GetString(int ordinal) => Get<string>(ordinal);

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) =>
            CopyOut((byte[])Row[ordinal], dataOffset, buffer, bufferOffset, length);

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) =>
            CopyOut(GetString(ordinal).ToCharArray(), dataOffset, buffer, bufferOffset, length);

        /// <summary>Copies part of a value into a buffer, or, with no buffer, gives the whole length (the ADO.NET contract).</summary>
        static long CopyOut<T>(T[] source, long offset, T[] buffer, int bufferOffset, int length)
        {
            if (buffer == null)
                return source.Length;
            var count = (int)Math.Max(0, Math.Min(length, source.Length - offset));
            Array.Copy(source, offset, buffer, bufferOffset, count);
            return count;
        }

        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        public override DataTable GetSchemaTable() => throw new NotSupportedException("The buffered reader keeps no schema table.");
    }
}
