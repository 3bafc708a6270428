using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using Npgsql;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    /// <summary>
    /// What the static repositories share. Each call runs in a short-lived context: on the caller's connection and
    /// inside its transaction when one is given (so it commits or rolls back with the caller's other work), otherwise
    /// on a connection of its own. Proxies and lazy loading are off: the entities handed back are plain objects that
    /// outlive the context; the navigations that callers read are loaded by Include.
    /// </summary>
    internal static class Repository
    {
        internal static TResult Run<TResult>(NpgsqlConnection con, NpgsqlTransaction trans, Func<AdvancedJALDELIX_WinFormsEntities, TResult> work)
        {
            using (var db = con == null ? new AdvancedJALDELIX_WinFormsEntities() : new AdvancedJALDELIX_WinFormsEntities(con, false))
            {
                db.Configuration.ProxyCreationEnabled = false;
                db.Configuration.LazyLoadingEnabled = false;
                if (trans != null)
                    db.Database.UseTransaction(trans);
                return work(db);
            }
        }

        internal static List<T> GetAll<T>(NpgsqlConnection con = null, NpgsqlTransaction trans = null) where T : class
            => Run(con, trans, db => Query<T>(db, null).ToList());

        internal static T GetById<T>(object id, NpgsqlConnection con = null, NpgsqlTransaction trans = null) where T : class
            => Run(con, trans, db => db.Set<T>().Find(id));

        internal static List<T> Search<T>(object filter, NpgsqlConnection con = null, NpgsqlTransaction trans = null, params Expression<Func<T, object>>[] includes) where T : class
            => Run(con, trans, db => Query(db, filter, includes).ToList());

        internal static T FirstOrDefault<T>(object filter, NpgsqlConnection con = null, NpgsqlTransaction trans = null) where T : class
            => Run(con, trans, db => Query<T>(db, filter).FirstOrDefault());

        /// <summary>Inserts the scalar values of entity (never its navigations) and copies the stored values, the generated key among them, back onto it.</summary>
        internal static T Insert<T>(T entity, NpgsqlConnection con = null, NpgsqlTransaction trans = null) where T : class, new()
            => Run(con, trans, db =>
            {
                var row = db.Set<T>().Add(new T());
                var values = db.Entry(row).CurrentValues;
                values.SetValues(entity);
                db.SaveChanges();
                foreach (var name in values.PropertyNames)
                    typeof(T).GetProperty(name).SetValue(entity, values[name]);
                return entity;
            });

        /// <summary>Copies the scalar values of entity onto the stored row with its key; null when there is none.</summary>
        internal static T Update<T>(T entity, NpgsqlConnection con = null, NpgsqlTransaction trans = null) where T : class
            => Run(con, trans, db =>
            {
                var row = db.Set<T>().Find(KeyNames<T>(db).Select(k => typeof(T).GetProperty(k).GetValue(entity)).ToArray());
                if (row == null)
                    return null;
                db.Entry(row).CurrentValues.SetValues(entity);
                db.SaveChanges();
                return entity;
            });

        internal static bool Delete<T>(object id, NpgsqlConnection con = null, NpgsqlTransaction trans = null) where T : class
            => Run(con, trans, db =>
            {
                var row = db.Set<T>().Find(id);
                if (row == null)
                    return false;
                db.Set<T>().Remove(row);
                db.SaveChanges();
                return true;
            });

        /// <summary>Rows of the view dbo."name" whose columns equal the non-null properties of filter.</summary>
        internal static List<T> View<T>(string name, object filter) where T : new()
        {
            var conditions = new List<string>();
            var parameters = new List<NpgsqlParameter>();
            foreach (var p in filter.GetType().GetProperties())
            {
                var value = p.GetValue(filter);
                if (value == null)
                    continue;
                conditions.Add($"\"{p.Name}\" = @{p.Name}");
                parameters.Add(new NpgsqlParameter(p.Name, value));
            }
            var sql = $"SELECT * FROM \"dbo\".\"{name}\"" + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : "");
            return DbClass.ExecuteQuery<T>(sql, parameters.ToArray());
        }

        /// <summary>The set filtered by the non-null properties of filter (X_From / X_To bound column X), in key order.</summary>
        static IQueryable<T> Query<T>(AdvancedJALDELIX_WinFormsEntities db, object filter, params Expression<Func<T, object>>[] includes) where T : class
        {
            IQueryable<T> query = db.Set<T>();
            foreach (var include in includes)
                query = query.Include(include);

            var x = Expression.Parameter(typeof(T), "x");
            Expression predicate = null;
            foreach (var p in filter?.GetType().GetProperties() ?? new System.Reflection.PropertyInfo[0])
            {
                if (p.GetValue(filter) == null)
                    continue;
                var column = p.Name;
                var comparison = ExpressionType.Equal;
                if (column.EndsWith("_From")) { column = column.Substring(0, column.Length - 5); comparison = ExpressionType.GreaterThanOrEqual; }
                else if (column.EndsWith("_To")) { column = column.Substring(0, column.Length - 3); comparison = ExpressionType.LessThanOrEqual; }
                var left = Expression.Property(x, column);
                // A member of the filter object, so that EF sends the value as a parameter.
                Expression right = Expression.Property(Expression.Constant(filter), p);
                if (right.Type != left.Type)
                    right = Expression.Convert(right, left.Type);
                var test = Expression.MakeBinary(comparison, left, right);
                predicate = predicate == null ? test : Expression.AndAlso(predicate, test);
            }
            if (predicate != null)
                query = query.Where(Expression.Lambda<Func<T, bool>>(predicate, x));

            var key = Expression.Property(x, KeyNames<T>(db)[0]);
            return (IQueryable<T>)typeof(Queryable).GetMethods().Single(m => m.Name == nameof(Queryable.OrderBy) && m.GetParameters().Length == 2)
                .MakeGenericMethod(typeof(T), key.Type).Invoke(null, new object[] { query, Expression.Lambda(key, x) });
        }

        static string[] KeyNames<T>(AdvancedJALDELIX_WinFormsEntities db) where T : class
            => ((IObjectContextAdapter)db).ObjectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers.Select(k => k.Name).ToArray();
    }
}
