// Stand-in: provider manifest of the Entity Framework 6 provider for PostgreSQL: the store types and their EDM twins.
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace EntityFramework6.Npgsql
{
    /// <summary>Store types of PostgreSQL (read from the embedded ProviderManifest.xml) and the mapping to and from EDM types.</summary>
    public sealed class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>The one manifest token: the store types do not change with the server version.</summary>
        public const string Token = "15";

        /// <summary>
        /// Takes no server version and always loads the one embedded manifest, unlike the real
        /// provider's manifest, whose constructor is given the server version string reported for
        /// the connection.
        /// </summary>
        public NpgsqlProviderManifest() : base(Load()) { }

        static XmlReader Load() =>
            XmlReader.Create(typeof(NpgsqlProviderManifest).Assembly.GetManifestResourceStream("EntityFramework6.Npgsql.ProviderManifest.xml"));

        /// <summary>Code first needs neither a store schema definition nor its mapping; EF supplies the conceptual schema itself.</summary>
        protected override XmlReader GetDbInformation(string informationType) => null;

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var name = storeType.EdmType.Name;
            if (!StoreTypeNameToEdmPrimitiveType.TryGetValue(name, out var edm))
                throw new ArgumentException("PostgreSQL store type not known to this provider: " + name);
            switch (name)
            {
                case "varchar":
                    var max = IntFacet(storeType, "MaxLength");
                    return max.HasValue ? TypeUsage.CreateStringTypeUsage(edm, true, false, max.Value) : TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "text": return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "bytea": return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "numeric":
                    var p = IntFacet(storeType, "Precision");
                    var s = IntFacet(storeType, "Scale");
                    return p.HasValue ? TypeUsage.CreateDecimalTypeUsage(edm, (byte)p.Value, (byte)(s ?? 0)) : TypeUsage.CreateDecimalTypeUsage(edm);
                case "timestamp":
                case "date": return TypeUsage.CreateDateTimeTypeUsage(edm, (byte?)IntFacet(storeType, "Precision"));
                case "time": return TypeUsage.CreateTimeTypeUsage(edm, (byte?)IntFacet(storeType, "Precision"));
                default: return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            if (!(edmType.EdmType is PrimitiveType primitive))
                throw new ArgumentException("Only primitive types have a PostgreSQL store type: " + edmType);
            var kind = primitive.PrimitiveTypeKind;
            var storeName = StoreTypeName(kind, null, null, null);
            var store = StoreTypeNameToStorePrimitiveType[storeName];
            switch (kind)
            {
                case PrimitiveTypeKind.String:
                    var max = IntFacet(edmType, "MaxLength");
                    return max.HasValue
                        ? TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["varchar"], true, false, max.Value)
                        : TypeUsage.CreateStringTypeUsage(store, true, false);
                case PrimitiveTypeKind.Binary: return TypeUsage.CreateBinaryTypeUsage(store, false);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(store, (byte)(IntFacet(edmType, "Precision") ?? 18), (byte)(IntFacet(edmType, "Scale") ?? 2));
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(store, (byte?)IntFacet(edmType, "Precision"));
                case PrimitiveTypeKind.Time: return TypeUsage.CreateTimeTypeUsage(store, (byte?)IntFacet(edmType, "Precision"));
                default: return TypeUsage.CreateDefaultTypeUsage(store);
            }
        }

        /// <summary>The PostgreSQL type for an EDM kind, with length or precision where they are given (used for DDL and casts).</summary>
        internal static string StoreTypeName(PrimitiveTypeKind kind, int? maxLength, byte? precision, byte? scale)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return "int2";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Decimal: return precision.HasValue ? $"numeric({precision},{scale ?? 0})" : "numeric";
                case PrimitiveTypeKind.String: return maxLength.HasValue ? $"varchar({maxLength})" : "text";
                case PrimitiveTypeKind.Binary: return "bytea";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.Time: return "time";
                case PrimitiveTypeKind.Guid: return "uuid";
                default: throw new NotSupportedException("No PostgreSQL store type for EDM type " + kind);
            }
        }

        /// <summary>The value of an integer facet, or null where it is absent or unbounded.</summary>
        internal static int? IntFacet(TypeUsage type, string name) =>
            type.Facets.TryGetValue(name, false, out var facet) && facet.Value != null && !facet.IsUnbounded ? Convert.ToInt32(facet.Value) : (int?)null;

        /// <summary>LIKE patterns escape with a backslash, PostgreSQL's default escape character.</summary>
        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '\\';
            return true;
        }

        public override string EscapeLikeArgument(string argument) => EscapeLike(argument);

        internal static string EscapeLike(string text) => text.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");

        public override bool SupportsInExpression() => true;
    }
}
