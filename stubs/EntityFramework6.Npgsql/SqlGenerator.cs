// Stand-in: turns Entity Framework 6 command trees into PostgreSQL SQL (queries, insert, update, delete).
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using Npgsql;

namespace EntityFramework6.Npgsql
{
    /// <summary>
    /// Builds one PostgreSQL statement from an EF6 command tree.
    /// Each relational node becomes a <see cref="Select"/>; a parent adds its clause to its input's SELECT when SQL
    /// allows it there, or else wraps the input as a derived table. The row a variable stands for is a
    /// <see cref="Shape"/>: its columns as SQL expressions, nested where EF nests rows (joins, applies).
    /// </summary>
    internal sealed class SqlGenerator
    {
        abstract class Shape { }

        sealed class Column : Shape
        {
            internal readonly string Sql;
            internal Column(string sql) => Sql = sql;
        }

        sealed class Record : Shape
        {
            internal readonly List<KeyValuePair<string, Shape>> Members = new List<KeyValuePair<string, Shape>>();

            internal void Add(string name, Shape shape) => Members.Add(new KeyValuePair<string, Shape>(name, shape));

            internal Shape this[string name] =>
                Members.FirstOrDefault(m => m.Key == name).Value ?? throw new InvalidOperationException("No member " + name + " in the row.");
        }

        /// <summary>One SELECT under construction.</summary>
        sealed class Select
        {
            internal string From;          // null: no FROM clause
            internal bool FromIsJoin;      // From is a chain of joins (parenthesized when nested in another join)
            internal Shape Shape;          // the row; once Projected, the select list
            internal bool Projected, Distinct, WithTies;
            internal readonly List<string> Where = new List<string>();
            internal string GroupBy, OrderBy, Limit, Offset;

            // WHERE and ORDER BY may join this SELECT (they apply before its projection and limits).
            internal bool CanFilter => !Projected && !Distinct && GroupBy == null && Limit == null && Offset == null;
            internal bool Bare => CanFilter && Where.Count == 0 && OrderBy == null;

            internal string ToSql(out List<string> names)
            {
                var columns = Flatten(Shape);
                var unique = names = UniqueNames(columns.Select(c => c.Value));
                var sql = new StringBuilder("SELECT ");
                if (Distinct)
                    sql.Append("DISTINCT ");
                sql.Append(columns.Count == 0 ? "1" : string.Join(", ", columns.Select((c, i) => c.Key.Sql + " AS " + Quote(unique[i]))));
                if (From != null)
                    sql.Append(" FROM ").Append(From);
                if (Where.Count > 0)
                    sql.Append(" WHERE ").Append(string.Join(" AND ", Where));
                if (GroupBy != null)
                    sql.Append(" GROUP BY ").Append(GroupBy);
                if (OrderBy != null)
                    sql.Append(" ORDER BY ").Append(OrderBy);
                if (Offset != null)
                    sql.Append(" OFFSET ").Append(Offset);
                if (Limit != null)
                    sql.Append(WithTies && OrderBy != null ? $" FETCH FIRST ({Limit}) ROWS WITH TIES" : " LIMIT " + Limit);
                return sql.ToString();
            }
        }

        bool _constantsAsParameters;
        readonly List<KeyValuePair<string, Shape>> _scope = new List<KeyValuePair<string, Shape>>();
        readonly HashSet<string> _aliases = new HashSet<string>(StringComparer.Ordinal);
        readonly List<NpgsqlParameter> _parameters = new List<NpgsqlParameter>();

        /// <summary>
        /// The SQL for a command tree. Constants of insert/update/delete become parameters, returned in
        /// <paramref name="parameters"/>, unless <paramref name="inlineConstants"/> (migration scripts) writes them as literals.
        /// <paramref name="resultTypes"/> are the CLR types EF reads a query's columns as.
        /// </summary>
        internal static string Generate(DbCommandTree tree, bool inlineConstants, out List<NpgsqlParameter> parameters, out Type[] resultTypes)
        {
            var generator = new SqlGenerator { _constantsAsParameters = !inlineConstants && tree is DbModificationCommandTree };
            resultTypes = null;
            string sql;
            switch (tree)
            {
                case DbQueryCommandTree query:
                    sql = generator.Relation(query.Query, "Project").ToSql(out _);
                    resultTypes = ResultTypes(query.Query.ResultType);
                    break;
                case DbInsertCommandTree insert: sql = generator.Insert(insert); break;
                case DbUpdateCommandTree update: sql = generator.Update(update); break;
                case DbDeleteCommandTree delete: sql = generator.Delete(delete); break;
                default: throw new NotSupportedException("Command tree not supported by the PostgreSQL provider: " + tree.GetType().Name);
            }
            parameters = generator._parameters;
            return sql;
        }

        static Type[] ResultTypes(TypeUsage collection)
        {
            var element = ((CollectionType)collection.EdmType).TypeUsage;
            if (element.EdmType is RowType row)
                return row.Properties.Select(p => ClrType(p.TypeUsage)).ToArray();
            return new[] { ClrType(element) };
        }

        static Type ClrType(TypeUsage type)
        {
            switch (type.EdmType)
            {
                case PrimitiveType primitive: return primitive.ClrEquivalentType;
                case EnumType enumType: return enumType.UnderlyingType.ClrEquivalentType;
                default: return null;
            }
        }

        // ---------------------------------------------------------------- relational nodes

        Select Relation(DbExpression e, string hint)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    return Scan(scan.Target, hint);

                case DbFilterExpression filter:
                {
                    var s = Input(filter.Input, x => x.CanFilter);
                    using (Bind(filter.Input.VariableName, s.Shape))
                        s.Where.Add(Scalar(filter.Predicate));
                    return s;
                }

                case DbProjectExpression project:
                {
                    var s = Input(project.Input, x => !x.Projected && !x.Distinct);
                    using (Bind(project.Input.VariableName, s.Shape))
                        s.Shape = ShapeOf(project.Projection);
                    s.Projected = true;
                    return s;
                }

                case DbSortExpression sort:
                {
                    var s = Input(sort.Input, x => x.CanFilter);
                    using (Bind(sort.Input.VariableName, s.Shape))
                        s.OrderBy = OrderBy(sort.SortOrder);
                    return s;
                }

                case DbSkipExpression skip:
                {
                    var s = Input(skip.Input, x => x.CanFilter);
                    using (Bind(skip.Input.VariableName, s.Shape))
                        s.OrderBy = OrderBy(skip.SortOrder);
                    s.Offset = Scalar(skip.Count);
                    return s;
                }

                case DbLimitExpression limit:
                {
                    var s = Relation(limit.Argument, hint);
                    if (s.Limit != null)
                        s = Wrap(s, hint);
                    s.Limit = Scalar(limit.Limit);
                    s.WithTies = limit.WithTies;
                    return s;
                }

                case DbDistinctExpression distinct:
                {
                    var s = Relation(distinct.Argument, hint);
                    if (s.OrderBy != null || s.Limit != null || s.Offset != null)
                        s = Wrap(s, hint);
                    s.Projected = s.Distinct = true;
                    return s;
                }

                case DbGroupByExpression groupBy:
                    return GroupBy(groupBy);

                case DbJoinExpression join:
                {
                    var left = JoinInput(join.Left);
                    var right = JoinInput(join.Right);
                    string on;
                    using (Bind(join.Left.VariableName, left.Shape))
                    using (Bind(join.Right.VariableName, right.Shape))
                        on = Scalar(join.JoinCondition);
                    var kind = join.ExpressionKind == DbExpressionKind.InnerJoin ? "INNER JOIN"
                        : join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? "LEFT JOIN" : "FULL JOIN";
                    return Joined($"{left.From} {kind} {Nested(right)} ON {on}",
                        new[] { join.Left.VariableName, join.Right.VariableName }, new[] { left, right });
                }

                case DbCrossJoinExpression cross:
                {
                    var inputs = cross.Inputs.Select(JoinInput).ToList();
                    return Joined(string.Join(" CROSS JOIN ", inputs.Select((s, i) => i == 0 ? s.From : Nested(s))),
                        cross.Inputs.Select(b => b.VariableName).ToArray(), inputs);
                }

                case DbApplyExpression apply:
                {
                    // CROSS/OUTER APPLY: the right side sees the left's row, which PostgreSQL allows in a LATERAL derived table.
                    var left = JoinInput(apply.Input);
                    Select right;
                    using (Bind(apply.Input.VariableName, left.Shape))
                        right = Wrap(Relation(apply.Apply.Expression, apply.Apply.VariableName), apply.Apply.VariableName);
                    var cross = apply.ExpressionKind == DbExpressionKind.CrossApply;
                    return Joined(left.From + (cross ? " CROSS JOIN LATERAL " + right.From : " LEFT JOIN LATERAL " + right.From + " ON TRUE"),
                        new[] { apply.Input.VariableName, apply.Apply.VariableName }, new[] { left, right });
                }

                case DbUnionAllExpression union: return SetOperation(union, "UNION ALL", hint);
                case DbIntersectExpression intersect: return SetOperation(intersect, "INTERSECT", hint);
                case DbExceptExpression except: return SetOperation(except, "EXCEPT", hint);

                case DbNewInstanceExpression rows when rows.ResultType.EdmType is CollectionType:
                {
                    // A collection written out, e.g. EF's single-row table {1}.
                    var selects = rows.Arguments.Select(a => new Select { Shape = ShapeOf(a), Projected = true }).ToList();
                    if (selects.Count == 1)
                        return selects[0];
                    var first = selects[0].ToSql(out var names);
                    var alias = NewAlias(hint);
                    var sql = string.Join(" UNION ALL ", new[] { first }.Concat(selects.Skip(1).Select(s => s.ToSql(out _))));
                    return new Select { From = $"({sql}) AS {Quote(alias)}", Shape = Rebuild(selects[0].Shape, names, alias) };
                }

                default:
                    throw Unsupported(e);
            }
        }

        Select Scan(EntitySetBase set, string hint)
        {
            var alias = NewAlias(hint ?? "Extent");
            var shape = new Record();
            foreach (var property in ((EntityType)set.ElementType).Properties)
                shape.Add(property.Name, new Column(Quote(alias) + "." + Quote(property.Name)));
            return new Select { From = TableName(set) + " AS " + Quote(alias), Shape = shape };
        }

        internal static string TableName(EntitySetBase set)
        {
            var entitySet = (EntitySet)set;
            if (!string.IsNullOrEmpty(entitySet.DefiningQuery))
                return "(" + entitySet.DefiningQuery + ")";
            var table = Quote(entitySet.Table ?? entitySet.Name);
            return string.IsNullOrEmpty(entitySet.Schema) ? table : Quote(entitySet.Schema) + "." + table;
        }

        /// <summary>The input of a node, wrapped as a derived table when the node's clause cannot join its SELECT.</summary>
        Select Input(DbExpressionBinding binding, Func<Select, bool> canExtend)
        {
            var s = Relation(binding.Expression, binding.VariableName);
            return canExtend(s) ? s : Wrap(s, binding.VariableName);
        }

        /// <summary>An input of a join: a table or a chain of joins goes in as it is, anything else as a derived table.</summary>
        Select JoinInput(DbExpressionBinding binding)
        {
            var s = Relation(binding.Expression, binding.VariableName);
            return s.Bare && s.From != null ? s : Wrap(s, binding.VariableName);
        }

        static string Nested(Select s) => s.FromIsJoin ? "(" + s.From + ")" : s.From;

        static Select Joined(string from, IList<string> names, IList<Select> inputs)
        {
            var shape = new Record();
            for (var i = 0; i < names.Count; i++)
                shape.Add(names[i], inputs[i].Shape);
            return new Select { From = from, FromIsJoin = true, Shape = shape };
        }

        Select GroupBy(DbGroupByExpression groupBy)
        {
            var s = Relation(groupBy.Input.Expression, groupBy.Input.VariableName);
            if (!s.CanFilter || s.OrderBy != null)
                s = Wrap(s, groupBy.Input.VariableName);
            var row = (RowType)((CollectionType)groupBy.ResultType.EdmType).TypeUsage.EdmType;
            var shape = new Record();
            using (Bind(groupBy.Input.VariableName, s.Shape))
            using (Bind(groupBy.Input.GroupVariableName, s.Shape))
            {
                var i = 0;
                foreach (var key in groupBy.Keys)
                    shape.Add(row.Properties[i++].Name, new Column(Scalar(key)));
                foreach (var aggregate in groupBy.Aggregates)
                    shape.Add(row.Properties[i++].Name, new Column(Aggregate(aggregate)));
            }
            s.Shape = shape;
            s.Projected = true;
            // The keys are the first columns of the select list: group by their positions.
            if (groupBy.Keys.Count > 0)
                s.GroupBy = string.Join(", ", Enumerable.Range(1, groupBy.Keys.Count));
            return s;
        }

        Select SetOperation(DbBinaryExpression e, string op, string hint)
        {
            var left = Relation(e.Left, hint);
            var right = Relation(e.Right, hint);
            var leftSql = left.ToSql(out var names);
            var alias = NewAlias(hint);
            return new Select
            {
                From = $"(({leftSql}) {op} ({right.ToSql(out _)})) AS {Quote(alias)}",
                Shape = Rebuild(left.Shape, names, alias),
            };
        }

        /// <summary>Makes <paramref name="s"/> a derived table and gives a fresh SELECT over it.</summary>
        Select Wrap(Select s, string hint)
        {
            var sql = s.ToSql(out var names);
            var alias = NewAlias(hint);
            return new Select { From = $"({sql}) AS {Quote(alias)}", Shape = Rebuild(s.Shape, names, alias) };
        }

        static List<KeyValuePair<Column, string>> Flatten(Shape shape)
        {
            var columns = new List<KeyValuePair<Column, string>>();
            void Walk(Shape s, string name)
            {
                if (s is Column c)
                    columns.Add(new KeyValuePair<Column, string>(c, name));
                else
                    foreach (var member in ((Record)s).Members)
                        Walk(member.Value, member.Key);
            }
            Walk(shape, "C1");
            return columns;
        }

        /// <summary>Column names for a select list: the member names, numbered where they repeat, within PostgreSQL's 63 bytes.</summary>
        static List<string> UniqueNames(IEnumerable<string> names)
        {
            var used = new HashSet<string>(StringComparer.Ordinal);
            var result = new List<string>();
            foreach (var name in names)
            {
                var stem = name.Length > 50 ? name.Substring(0, 50) : name;
                var candidate = stem;
                for (var i = 1; !used.Add(candidate); i++)
                    candidate = stem + i.ToString(CultureInfo.InvariantCulture);
                result.Add(candidate);
            }
            return result;
        }

        /// <summary>The same shape, its columns now read from the derived table <paramref name="alias"/>.</summary>
        static Shape Rebuild(Shape shape, List<string> names, string alias)
        {
            var next = 0;
            Shape Walk(Shape s)
            {
                if (s is Column)
                    return new Column(Quote(alias) + "." + Quote(names[next++]));
                var record = new Record();
                foreach (var member in ((Record)s).Members)
                    record.Add(member.Key, Walk(member.Value));
                return record;
            }
            return Walk(shape);
        }

        string NewAlias(string hint)
        {
            hint = string.IsNullOrEmpty(hint) ? "T" : hint;
            var alias = hint;
            for (var i = 1; !_aliases.Add(alias); i++)
                alias = hint + "_" + i.ToString(CultureInfo.InvariantCulture);
            return alias;
        }

        IDisposable Bind(string variable, Shape shape)
        {
            _scope.Add(new KeyValuePair<string, Shape>(variable, shape));
            return new Unbind(_scope);
        }

        sealed class Unbind : IDisposable
        {
            readonly List<KeyValuePair<string, Shape>> _scope;
            internal Unbind(List<KeyValuePair<string, Shape>> scope) => _scope = scope;
            public void Dispose() => _scope.RemoveAt(_scope.Count - 1);
        }

        Shape Lookup(string variable)
        {
            for (var i = _scope.Count - 1; i >= 0; i--)
                if (_scope[i].Key == variable)
                    return _scope[i].Value;
            throw new InvalidOperationException("Variable not in scope: " + variable);
        }

        string OrderBy(IEnumerable<DbSortClause> keys)
        {
            // Constant keys order nothing (and PostgreSQL would read an integer as a column position).
            // NULLs sort as SQL Server sorted them: first when ascending, last when descending.
            var parts = keys.Where(k => !(k.Expression is DbConstantExpression)).Select(k =>
                Scalar(k.Expression)
                + (string.IsNullOrEmpty(k.Collation) ? "" : " COLLATE " + Quote(k.Collation))
                + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")).ToList();
            return parts.Count > 0 ? string.Join(", ", parts) : null;
        }

        string Subquery(DbExpression relation) => Relation(relation, relation.ExpressionKind.ToString()).ToSql(out _);

        // ---------------------------------------------------------------- scalar expressions

        Shape ShapeOf(DbExpression e)
        {
            switch (e)
            {
                case DbVariableReferenceExpression variable:
                    return Lookup(variable.VariableName);
                case DbPropertyExpression property:
                    return ShapeOf(property.Instance) is Record record ? record[property.Property.Name] : throw Unsupported(e);
                case DbNewInstanceExpression instance when instance.ResultType.EdmType is RowType row:
                    var shape = new Record();
                    for (var i = 0; i < row.Properties.Count; i++)
                        shape.Add(row.Properties[i].Name, ShapeOf(instance.Arguments[i]));
                    return shape;
                default:
                    return new Column(Scalar(e));
            }
        }

        string Scalar(DbExpression e)
        {
            switch (e)
            {
                case DbVariableReferenceExpression _:
                case DbPropertyExpression _:
                    return ShapeOf(e) is Column column ? column.Sql : throw Unsupported(e);
                case DbConstantExpression constant:
                    return Constant(constant.Value, constant.ResultType);
                case DbNullExpression _:
                    return $"CAST(NULL AS {TypeName(e.ResultType)})";
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbComparisonExpression comparison:
                    return $"({Scalar(comparison.Left)} {ComparisonOperator(comparison.ExpressionKind)} {Scalar(comparison.Right)})";
                case DbAndExpression and:
                    return $"({Scalar(and.Left)} AND {Scalar(and.Right)})";
                case DbOrExpression or:
                    return $"({Scalar(or.Left)} OR {Scalar(or.Right)})";
                case DbNotExpression not when not.Argument is DbIsEmptyExpression isEmpty:
                    return $"(EXISTS ({Subquery(isEmpty.Argument)}))";
                case DbNotExpression not:
                    return $"(NOT {Scalar(not.Argument)})";
                case DbIsNullExpression isNull:
                    return $"({Scalar(isNull.Argument)} IS NULL)";
                case DbArithmeticExpression arithmetic:
                    return Arithmetic(arithmetic);
                case DbCaseExpression @case:
                {
                    var sql = new StringBuilder("CASE");
                    for (var i = 0; i < @case.When.Count; i++)
                        sql.Append(" WHEN ").Append(Scalar(@case.When[i])).Append(" THEN ").Append(Scalar(@case.Then[i]));
                    return sql.Append(" ELSE ").Append(Scalar(@case.Else)).Append(" END").ToString();
                }
                case DbCastExpression cast:
                    return $"CAST({Scalar(cast.Argument)} AS {TypeName(cast.ResultType)})";
                case DbLikeExpression like:
                    var escape = like.Escape is DbNullExpression ? "''" : Scalar(like.Escape);
                    return $"({Scalar(like.Argument)} LIKE {Scalar(like.Pattern)} ESCAPE {escape})";
                case DbInExpression @in:
                    return @in.List.Count == 0 ? "FALSE" : $"({Scalar(@in.Item)} IN ({string.Join(", ", @in.List.Select(Scalar))}))";
                case DbIsEmptyExpression isEmpty:
                    return $"(NOT EXISTS ({Subquery(isEmpty.Argument)}))";
                case DbElementExpression element:
                    return $"({Subquery(element.Argument)})";
                case DbFunctionExpression function:
                    return Function(function);
                default:
                    throw Unsupported(e);
            }
        }

        static string ComparisonOperator(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return "=";
                case DbExpressionKind.NotEquals: return "<>";
                case DbExpressionKind.LessThan: return "<";
                case DbExpressionKind.LessThanOrEquals: return "<=";
                case DbExpressionKind.GreaterThan: return ">";
                case DbExpressionKind.GreaterThanOrEquals: return ">=";
                default: throw new NotSupportedException("Comparison " + kind);
            }
        }

        string Arithmetic(DbArithmeticExpression e)
        {
            if (e.ExpressionKind == DbExpressionKind.UnaryMinus)
                return $"(-{Scalar(e.Arguments[0])})";
            string op;
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Plus: op = "+"; break;
                case DbExpressionKind.Minus: op = "-"; break;
                case DbExpressionKind.Multiply: op = "*"; break;
                case DbExpressionKind.Divide: op = "/"; break;
                case DbExpressionKind.Modulo: op = "%"; break;
                default: throw Unsupported(e);
            }
            return $"({Scalar(e.Arguments[0])} {op} {Scalar(e.Arguments[1])})";
        }

        string Aggregate(DbAggregate aggregate)
        {
            if (!(aggregate is DbFunctionAggregate function) || function.Function.NamespaceName != "Edm")
                throw new NotSupportedException("Aggregate not supported by the PostgreSQL provider: " + aggregate.GetType().Name);
            var argument = (function.Distinct ? "DISTINCT " : "") + string.Join(", ", function.Arguments.Select(Scalar));
            switch (function.Function.Name)
            {
                case "Max": return $"MAX({argument})";
                case "Min": return $"MIN({argument})";
                // PostgreSQL widens these (COUNT is bigint, SUM of int4 is int8, AVG is numeric): cast back to what EF expects.
                case "Count":
                case "BigCount": return $"CAST(COUNT({argument}) AS {TypeName(aggregate.ResultType)})";
                case "Sum": return $"CAST(SUM({argument}) AS {TypeName(aggregate.ResultType)})";
                case "Avg": return $"CAST(AVG({argument}) AS {TypeName(aggregate.ResultType)})";
                default: throw new NotSupportedException("Aggregate not supported by the PostgreSQL provider: " + function.Function.Name);
            }
        }

        /// <summary>EF's canonical functions (namespace Edm) in PostgreSQL.</summary>
        string Function(DbFunctionExpression e)
        {
            // A function outside the Edm namespace throws in this stub. The real provider also
            // translates store functions, such as its own text-search ones.
            if (e.Function.NamespaceName != "Edm")
                throw new NotSupportedException("Store function not supported by the PostgreSQL provider: " + e.Function.FullName);
            var a = e.Arguments.Select(Scalar).ToArray();
            var boolean = e.Arguments.Count > 0 && e.Arguments[0].ResultType.EdmType is PrimitiveType p && p.PrimitiveTypeKind == PrimitiveTypeKind.Boolean;
            switch (e.Function.Name)
            {
                case "Concat": return $"({a[0]} || {a[1]})";
                case "Contains": return Like(a[0], e.Arguments[1], a[1], true, true);
                case "StartsWith": return Like(a[0], e.Arguments[1], a[1], false, true);
                case "EndsWith": return Like(a[0], e.Arguments[1], a[1], true, false);
                case "IndexOf": return $"STRPOS({a[1]}, {a[0]})";
                case "Length": return $"CHAR_LENGTH({a[0]})";
                case "Trim": return $"TRIM({a[0]})";
                case "LTrim": return $"LTRIM({a[0]})";
                case "RTrim": return $"RTRIM({a[0]})";
                case "ToUpper": return $"UPPER({a[0]})";
                case "ToLower": return $"LOWER({a[0]})";
                case "Substring": return $"SUBSTRING({a[0]} FROM {a[1]} FOR {a[2]})";
                case "Left": return $"LEFT({a[0]}, {a[1]})";
                case "Right": return $"RIGHT({a[0]}, {a[1]})";
                case "Replace": return $"REPLACE({a[0]}, {a[1]}, {a[2]})";
                case "Reverse": return $"REVERSE({a[0]})";
                case "Abs":
                case "Ceiling":
                case "Floor": return $"{e.Function.Name.ToUpperInvariant()}({a[0]})";
                case "Round": return a.Length == 1 ? $"ROUND({a[0]})" : $"CAST(ROUND(CAST({a[0]} AS numeric), {a[1]}) AS {TypeName(e.ResultType)})";
                case "Power": return $"POWER({a[0]}, {a[1]})";
                case "Year":
                case "Month":
                case "Day":
                case "Hour":
                case "Minute": return $"CAST(EXTRACT({e.Function.Name.ToUpperInvariant()} FROM {a[0]}) AS int4)";
                case "Second": return $"CAST(FLOOR(EXTRACT(SECOND FROM {a[0]})) AS int4)";
                case "Millisecond": return $"(CAST(FLOOR(EXTRACT(MILLISECONDS FROM {a[0]})) AS int4) % 1000)";
                case "DayOfYear": return $"CAST(EXTRACT(DOY FROM {a[0]}) AS int4)";
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "(NOW() AT TIME ZONE 'UTC')";
                case "TruncateTime": return $"DATE_TRUNC('day', {a[0]})";
                case "AddYears": return $"({a[0]} + {a[1]} * INTERVAL '1 year')";
                case "AddMonths": return $"({a[0]} + {a[1]} * INTERVAL '1 month')";
                case "AddDays": return $"({a[0]} + {a[1]} * INTERVAL '1 day')";
                case "AddHours": return $"({a[0]} + {a[1]} * INTERVAL '1 hour')";
                case "AddMinutes": return $"({a[0]} + {a[1]} * INTERVAL '1 minute')";
                case "AddSeconds": return $"({a[0]} + {a[1]} * INTERVAL '1 second')";
                case "DiffDays": return $"(CAST({a[1]} AS date) - CAST({a[0]} AS date))";
                case "BitwiseAnd": return boolean ? $"({a[0]} AND {a[1]})" : $"({a[0]} & {a[1]})";
                case "BitwiseOr": return boolean ? $"({a[0]} OR {a[1]})" : $"({a[0]} | {a[1]})";
                case "BitwiseXor": return boolean ? $"({a[0]} <> {a[1]})" : $"({a[0]} # {a[1]})";
                case "BitwiseNot": return boolean ? $"(NOT {a[0]})" : $"(~{a[0]})";
                case "NewGuid": return "gen_random_uuid()";
                default: throw new NotSupportedException("Canonical function not supported by the PostgreSQL provider: " + e.Function.Name);
            }
        }

        /// <summary>Contains/StartsWith/EndsWith as LIKE, the searched text escaped (in C# when it is a literal, in SQL when not).</summary>
        string Like(string target, DbExpression search, string searchSql, bool anyBefore, bool anyAfter)
        {
            var before = anyBefore ? "%" : "";
            var after = anyAfter ? "%" : "";
            if (search is DbConstantExpression constant && constant.Value is string text && !_constantsAsParameters)
                return $"({target} LIKE {StringLiteral(before + NpgsqlProviderManifest.EscapeLike(text) + after)})";
            var escaped = $"REPLACE(REPLACE(REPLACE({searchSql}, '\\', '\\\\'), '%', '\\%'), '_', '\\_')";
            return $"({target} LIKE ({(anyBefore ? "'%' || " : "")}{escaped}{(anyAfter ? " || '%'" : "")}))";
        }

        // ---------------------------------------------------------------- constants and types

        string Constant(object value, TypeUsage type)
        {
            if (!_constantsAsParameters)
                return Literal(value, Kind(type));
            var name = "p" + _parameters.Count.ToString(CultureInfo.InvariantCulture);
            _parameters.Add(NpgsqlServices.CreateParameter(name, type, value));
            return "@" + name;
        }

        /// <summary>The primitive kind of a type; an enum counts as its underlying type.</summary>
        internal static PrimitiveTypeKind Kind(TypeUsage type)
        {
            switch (type.EdmType)
            {
                case PrimitiveType primitive: return primitive.PrimitiveTypeKind;
                case EnumType enumType: return enumType.UnderlyingType.PrimitiveTypeKind;
                default: throw new NotSupportedException("Not a primitive type: " + type);
            }
        }

        static string TypeName(TypeUsage type) => NpgsqlProviderManifest.StoreTypeName(Kind(type), null, null, null);

        /// <summary>A PostgreSQL literal for a CLR value (migration defaults).</summary>
        internal static string Literal(object value)
        {
            switch (NpgsqlServices.Normalize(value))
            {
                case DBNull _: return "NULL";
                case bool _: return Literal(value, PrimitiveTypeKind.Boolean);
                case short v: return Literal(v, PrimitiveTypeKind.Int16);
                case int v: return Literal(v, PrimitiveTypeKind.Int32);
                case long v: return Literal(v, PrimitiveTypeKind.Int64);
                case float _: return Literal(value, PrimitiveTypeKind.Single);
                case double _: return Literal(value, PrimitiveTypeKind.Double);
                case decimal _: return Literal(value, PrimitiveTypeKind.Decimal);
                case string _: return Literal(value, PrimitiveTypeKind.String);
                case byte[] _: return Literal(value, PrimitiveTypeKind.Binary);
                case DateTime _: return Literal(value, PrimitiveTypeKind.DateTime);
                case TimeSpan _: return Literal(value, PrimitiveTypeKind.Time);
                case Guid _: return Literal(value, PrimitiveTypeKind.Guid);
                default: throw new NotSupportedException("No PostgreSQL literal for " + value.GetType());
            }
        }

        /// <summary>A PostgreSQL literal of the store type of <paramref name="kind"/>.</summary>
        internal static string Literal(object value, PrimitiveTypeKind kind)
        {
            value = NpgsqlServices.Normalize(value);
            if (value is DBNull)
                return $"CAST(NULL AS {NpgsqlProviderManifest.StoreTypeName(kind, null, null, null)})";
            var invariant = CultureInfo.InvariantCulture;
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return (bool)value ? "TRUE" : "FALSE";
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return $"CAST({Convert.ToInt16(value)} AS int2)";
                case PrimitiveTypeKind.Int32: var i = Convert.ToInt32(value); return i < 0 ? $"({i})" : i.ToString(invariant);
                case PrimitiveTypeKind.Int64: return $"CAST({Convert.ToInt64(value).ToString(invariant)} AS int8)";
                case PrimitiveTypeKind.Decimal: return $"CAST({Convert.ToDecimal(value).ToString(invariant)} AS numeric)";
                case PrimitiveTypeKind.Single: return $"CAST('{Convert.ToSingle(value).ToString("R", invariant)}' AS float4)";
                case PrimitiveTypeKind.Double: return $"CAST('{Convert.ToDouble(value).ToString("R", invariant)}' AS float8)";
                case PrimitiveTypeKind.String: return StringLiteral(Convert.ToString(value, invariant));
                case PrimitiveTypeKind.DateTime: return $"CAST('{((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.ffffff", invariant)}' AS timestamp)";
                case PrimitiveTypeKind.Time: return $"CAST('{((TimeSpan)value).ToString("hh\\:mm\\:ss\\.ffffff", invariant)}' AS time)";
                case PrimitiveTypeKind.Guid: return $"CAST('{value}' AS uuid)";
                case PrimitiveTypeKind.Binary: return $"CAST('\\x{BitConverter.ToString((byte[])value).Replace("-", "")}' AS bytea)";
                default: throw new NotSupportedException("No PostgreSQL literal for EDM type " + kind);
            }
        }

        /// <summary>A string literal (standard_conforming_strings: only the quote is doubled).</summary>
        static string StringLiteral(string text) => "'" + text.Replace("'", "''") + "'";

        /// <summary>A double-quoted identifier: the code-first model uses mixed case.</summary>
        internal static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";

        static NotSupportedException Unsupported(DbExpression e) =>
            new NotSupportedException("Expression not supported by the PostgreSQL provider: " + e.ExpressionKind);

        // ---------------------------------------------------------------- insert, update, delete

        /// <summary>Binds the target of a modification to its bare column names.</summary>
        IDisposable BindTarget(DbModificationCommandTree tree, out string table, out EntitySetBase set)
        {
            set = ((DbScanExpression)tree.Target.Expression).Target;
            table = TableName(set);
            var shape = new Record();
            foreach (var property in ((EntityType)set.ElementType).Properties)
                shape.Add(property.Name, new Column(Quote(property.Name)));
            return Bind(tree.Target.VariableName, shape);
        }

        string SetColumn(DbModificationClause clause) => Quote(((DbPropertyExpression)((DbSetClause)clause).Property).Property.Name);

        string SetValue(DbModificationClause clause) => Scalar(((DbSetClause)clause).Value);

        string Returning(DbExpression returning)
        {
            if (returning == null)
                return "";
            var columns = Flatten(ShapeOf(returning));
            return " RETURNING " + string.Join(", ", columns.Select(c => c.Key.Sql + " AS " + Quote(c.Value)));
        }

        string Insert(DbInsertCommandTree tree)
        {
            using (BindTarget(tree, out var table, out _))
            {
                var sql = "INSERT INTO " + table + (tree.SetClauses.Count == 0
                    ? " DEFAULT VALUES"
                    : $" ({string.Join(", ", tree.SetClauses.Select(SetColumn))}) VALUES ({string.Join(", ", tree.SetClauses.Select(SetValue))})");
                return sql + Returning(tree.Returning);
            }
        }

        string Update(DbUpdateCommandTree tree)
        {
            using (BindTarget(tree, out var table, out var set))
            {
                // With nothing to set (EF only wants the row touched or its computed values), a key is set to itself.
                var key = Quote(((EntityType)set.ElementType).KeyMembers[0].Name);
                var assignments = tree.SetClauses.Count == 0
                    ? key + " = " + key
                    : string.Join(", ", tree.SetClauses.Select(c => SetColumn(c) + " = " + SetValue(c)));
                return $"UPDATE {table} SET {assignments} WHERE {Scalar(tree.Predicate)}" + Returning(tree.Returning);
            }
        }

        string Delete(DbDeleteCommandTree tree)
        {
            using (BindTarget(tree, out var table, out _))
                return $"DELETE FROM {table} WHERE {Scalar(tree.Predicate)}";
        }
    }
}
