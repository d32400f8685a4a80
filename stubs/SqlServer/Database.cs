// SQL Server stand-in for the tests and the example: not SQL Server; runs only the generated
// CRUD procedures (SP_<Table>_<Op>, the template of src/Migrations/v021009.cs) against one
// in-memory database. This file: the tables, the procedures and the per-transaction undo log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;

namespace Stubs.SqlServer
{
    /// <summary>The SQL types the stand-in stores and returns.</summary>
    public enum ColType
    {
        Int, BigInt, SmallInt, TinyInt, Bit, Float, Real, Decimal,
        DateTime, Date, Time, DateTime2, DateTimeOffset, NVarChar, VarBinary, Guid
    }

    /// <summary>An error the stand-in answers with SQL Server's number for it.</summary>
    public sealed class SqlErrorException : Exception
    {
        public int Number { get; }
        public byte State { get; }
        public byte Class { get; }
        public string Procedure { get; set; } = "";

        public SqlErrorException(int number, string message, byte state = 1, byte cls = 16)
            : base(message)
        {
            Number = number;
            State = state;
            Class = cls;
        }
    }

    /// <summary>One RPC parameter as it came in. Value null means SQL NULL (DBNull was sent).</summary>
    public sealed class Param
    {
        public string Name;     // without '@'
        public ColType Type;
        public object Value;
    }

    public sealed class Column
    {
        public string Name;
        public ColType Type;
    }

    public sealed class ResultSet
    {
        public List<Column> Columns = new List<Column>();
        public List<object[]> Rows = new List<object[]>();
    }

    internal sealed class Table
    {
        public string Name;
        public readonly List<Column> Columns = new List<Column>();
        public readonly Dictionary<string, Column> ByName = new Dictionary<string, Column>(StringComparer.OrdinalIgnoreCase);
        public readonly List<Dictionary<string, object>> Rows = new List<Dictionary<string, object>>();
        public long LastId;

        public Column Add(string name, ColType type)
        {
            var c = new Column { Name = name, Type = type };
            Columns.Add(c);
            ByName[name] = c;
            return c;
        }
    }

    /// <summary>An open transaction: what to do, newest last, to put the tables back.</summary>
    public sealed class Transaction
    {
        public long Id;
        internal readonly List<Action> Undo = new List<Action>();
        internal readonly Dictionary<string, int> Savepoints = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The in-memory database. Callers hold <see cref="Lock"/> around every call.
    /// </summary>
    public sealed class Database
    {
        public readonly object Lock = new object();
        private readonly Dictionary<string, Table> tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        private long lastTransactionId;

        private static readonly string[] Ops =
            { "_Select_ByID", "_SelectAll", "_FirstOrDefault", "_Count", "_Insert", "_Update", "_Delete", "_Select" };

        // ---- transactions ----

        public Transaction Begin()
        {
            // Transactions here only keep an undo log, so a change made inside one is seen at once
            // by every other caller and by calls without a transaction; SQL Server, at its default
            // READ COMMITTED level, does not let other sessions read rows another transaction has
            // changed but not yet committed.
            return new Transaction { Id = ++lastTransactionId };
        }

        public void Commit(Transaction tx)
        {
            tx.Undo.Clear();
            tx.Savepoints.Clear();
        }

        public void Rollback(Transaction tx)
        {
            RollbackTo(tx, 0);
            tx.Savepoints.Clear();
        }

        public void RollbackTo(Transaction tx, int undoCount)
        {
            for (int i = tx.Undo.Count - 1; i >= undoCount; i--)
                tx.Undo[i]();
            tx.Undo.RemoveRange(undoCount, tx.Undo.Count - undoCount);
        }

        // ---- procedures ----

        /// <summary>
        /// Runs procedure <paramref name="procName"/> with the parameters that were sent. Returns
        /// its result set, or null when it returns none (Delete). Throws SqlErrorException.
        /// </summary>
        public ResultSet Execute(string procName, IList<Param> ps, Transaction tx)
        {
            string bare = procName;
            int dot = bare.LastIndexOf('.');
            if (dot >= 0) bare = bare.Substring(dot + 1);
            bare = bare.Trim().TrimStart('[').TrimEnd(']');

            string op = null, tableName = null;
            if (bare.StartsWith("SP_", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var o in Ops)
                {
                    if (bare.Length > 3 + o.Length && bare.EndsWith(o, StringComparison.OrdinalIgnoreCase))
                    {
                        op = o.Substring(1);
                        tableName = bare.Substring(3, bare.Length - 3 - o.Length);
                        break;
                    }
                }
            }
            // Every name of the form SP_<Table>_<Op> is taken as a procedure, whatever the table,
            // and every other name gets error 2812. SQL Server runs exactly the procedures that
            // were created in the database, whatever their names.
            if (op == null)
                throw new SqlErrorException(2812, "Could not find stored procedure '" + procName + "'.", 62);

            try
            {
                var t = GetTable(tableName, ps);
                switch (op.ToLowerInvariant())
                {
                    case "selectall": return Result(t, Ordered(t.Rows));
                    case "select": return Result(t, Ordered(Filter(t, ps)));
                    case "firstordefault": return Result(t, Ordered(Filter(t, ps)).Take(1));
                    case "count":
                        {
                            var rs = new ResultSet();
                            rs.Columns.Add(new Column { Name = "", Type = ColType.Int });
                            rs.Rows.Add(new object[] { Filter(t, ps).Count() });
                            return rs;
                        }
                    case "select_byid": return Result(t, Ordered(ById(t, RequireKey(bare, ps))));
                    case "insert": return Insert(t, ps, tx);
                    case "update": return Update(t, ps, tx, RequireId(bare, ps));
                    case "delete": Delete(t, tx, RequireKey(bare, ps)); return null;
                }
                throw new InvalidOperationException(op);
            }
            catch (SqlErrorException e)
            {
                e.Procedure = bare;
                throw;
            }
        }

        /// <summary>
        /// A table is created on its first call with just an Id column, and EnsureColumn adds a
        /// column for each parameter name it has not seen before, so no call fails over an unknown
        /// table, column or parameter. SQL Server rejects a parameter that the procedure does not
        /// declare, and its table schemas are fixed.
        /// </summary>
        private Table GetTable(string name, IList<Param> ps)
        {
            Table t;
            if (!tables.TryGetValue(name, out t))
            {
                t = new Table { Name = name };
                var id = ps.FirstOrDefault(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));
                t.Add("Id", id != null && id.Type == ColType.BigInt ? ColType.BigInt : ColType.Int);
                tables.Add(name, t);
            }
            return t;
        }

        private static Column EnsureColumn(Table t, string name, ColType type)
        {
            Column c;
            return t.ByName.TryGetValue(name, out c) ? c : t.Add(name, type);
        }

        private static Param RequireId(string proc, IList<Param> ps)
        {
            var id = ps.FirstOrDefault(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));
            if (id == null)
                throw new SqlErrorException(201, "Procedure or function '" + proc + "' expects parameter '@Id', which was not supplied.", 4);
            return id;
        }

        // Select_ByID and Delete take the row's key: @Id in the template; a procedure generated
        // with another key column (the device-repair ones take @Name alone) is keyed on that.
        private static Param RequireKey(string proc, IList<Param> ps)
        {
            return ps.Count == 1 ? ps[0] : RequireId(proc, ps);
        }

        private static IEnumerable<Dictionary<string, object>> ById(Table t, Param id)
        {
            Column col;
            if (id.Value == null || !t.ByName.TryGetValue(id.Name, out col)) return Enumerable.Empty<Dictionary<string, object>>();
            return t.Rows.Where(r => Equal(col, Get(r, col.Name), id.Value)).ToList();
        }

        private static object Get(Dictionary<string, object> row, string col)
        {
            object v;
            return row.TryGetValue(col, out v) ? v : null;
        }

        private static IEnumerable<Dictionary<string, object>> Ordered(IEnumerable<Dictionary<string, object>> rows)
        {
            // The rows always come back sorted by Id here. SQL Server guarantees the order of
            // returned rows only when the query has ORDER BY.
            return rows.OrderBy(r => Get(r, "Id"), Comparer<object>.Create((a, b) =>
                a == null ? (b == null ? 0 : -1) : b == null ? 1 : (Compare(a, b) ?? 0)));
        }

        private static ResultSet Result(Table t, IEnumerable<Dictionary<string, object>> rows)
        {
            var rs = new ResultSet();
            rs.Columns.AddRange(t.Columns);
            foreach (var r in rows)
                rs.Rows.Add(t.Columns.Select(c => Get(r, c.Name)).ToArray());
            return rs;
        }

        // Select / FirstOrDefault / Count: every parameter sent with a value filters
        // (the template's "(@X IS NULL OR ...)": a NULL sent does not filter).
        private static IEnumerable<Dictionary<string, object>> Filter(Table t, IList<Param> ps)
        {
            var tests = new List<Func<Dictionary<string, object>, bool>>();
            foreach (var p in ps)
            {
                string name = p.Name;
                int range = 0;   // 0 equal/like, 1 >=, -1 <=
                if (EndsWithSuffix(t, name, "_From")) { name = name.Substring(0, name.Length - 5); range = 1; }
                else if (EndsWithSuffix(t, name, "_To")) { name = name.Substring(0, name.Length - 3); range = -1; }
                var col = EnsureColumn(t, name, p.Type);
                if (p.Value == null) continue;
                string colName = col.Name;
                if (range != 0)
                {
                    object v = ForCompare(col, p.Value);
                    int want = range;
                    tests.Add(r =>
                    {
                        var x = Get(r, colName);
                        if (x == null) return false;
                        int? c = Compare(x, v);
                        return c.HasValue && (want > 0 ? c.Value >= 0 : c.Value <= 0);
                    });
                }
                else if (col.Type == ColType.NVarChar)
                {
                    var like = Like("%" + (string)ConvertTo(p.Value, ColType.NVarChar) + "%");
                    tests.Add(r =>
                    {
                        var x = Get(r, colName) as string;
                        return x != null && like.IsMatch(x);
                    });
                }
                else
                {
                    object v = ForCompare(col, p.Value);
                    tests.Add(r => Equal(col, Get(r, colName), v));
                }
            }
            return t.Rows.Where(r => tests.All(f => f(r))).ToList();
        }

        // "X_From" / "X_To" name column X, unless the table has a column by the full name and none X.
        private static bool EndsWithSuffix(Table t, string name, string suffix)
        {
            if (name.Length <= suffix.Length || !name.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)) return false;
            string baseName = name.Substring(0, name.Length - suffix.Length);
            return !(t.ByName.ContainsKey(name) && !t.ByName.ContainsKey(baseName));
        }

        private ResultSet Insert(Table t, IList<Param> ps, Transaction tx)
        {
            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var idCol = t.ByName["Id"];
            object id = null;
            foreach (var p in ps)
            {
                var col = EnsureColumn(t, p.Name, p.Type);
                if (col == idCol) { if (p.Value != null) id = ConvertTo(p.Value, idCol.Type); continue; }
                row[col.Name] = p.Value == null ? null : ConvertTo(p.Value, col.Type);
            }
            if (id == null)
            {
                id = ConvertTo(t.LastId + 1, idCol.Type);
                t.LastId++;
            }
            else
            {
                if (t.Rows.Any(r => Equal(idCol, Get(r, "Id"), id)))
                    throw new SqlErrorException(2627, "Violation of PRIMARY KEY constraint 'PK_" + t.Name +
                        "'. Cannot insert duplicate key in object 'dbo." + t.Name + "'. The duplicate key value is (" +
                        Convert.ToString(id, CultureInfo.InvariantCulture) + ").", 1, 14);
                long l = Convert.ToInt64(id, CultureInfo.InvariantCulture);
                if (l > t.LastId) t.LastId = l;
            }
            row["Id"] = id;
            t.Rows.Add(row);
            if (tx != null) tx.Undo.Add(() => t.Rows.Remove(row));
            return Result(t, new[] { row });
        }

        private ResultSet Update(Table t, IList<Param> ps, Transaction tx, Param id)
        {
            var rows = ById(t, id).ToList();
            var sets = new List<KeyValuePair<string, object>>();
            foreach (var p in ps)
            {
                var col = EnsureColumn(t, p.Name, p.Type);
                if (string.Equals(col.Name, "Id", StringComparison.OrdinalIgnoreCase)) continue;
                sets.Add(new KeyValuePair<string, object>(col.Name, p.Value == null ? null : ConvertTo(p.Value, col.Type)));
            }
            foreach (var row in rows)
            {
                if (tx != null)
                {
                    var old = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
                    var target = row;
                    tx.Undo.Add(() => { target.Clear(); foreach (var kv in old) target[kv.Key] = kv.Value; });
                }
                foreach (var kv in sets) row[kv.Key] = kv.Value;
            }
            return Result(t, rows);
        }

        private void Delete(Table t, Transaction tx, Param id)
        {
            foreach (var row in ById(t, id).ToList())
            {
                int index = t.Rows.IndexOf(row);
                t.Rows.RemoveAt(index);
                if (tx != null)
                {
                    var target = row;
                    tx.Undo.Add(() => t.Rows.Insert(Math.Min(index, t.Rows.Count), target));
                }
            }
        }

        // ---- values ----

        private static bool IsNumber(object v)
        {
            return v is int || v is long || v is short || v is byte || v is bool
                || v is double || v is float || v is decimal;
        }

        private static bool IsDate(object v)
        {
            return v is DateTime || v is DateTimeOffset;
        }

        // A parameter's value as compared with a column: numbers and dates as they are
        // (compared by value), anything else converted to the column's type.
        private static object ForCompare(Column col, object v)
        {
            if (IsNumber(v) && IsNumberType(col.Type)) return v;
            if (IsDate(v) && IsDateType(col.Type)) return v;
            return ConvertTo(v, col.Type);
        }

        private static bool IsNumberType(ColType t)
        {
            return t <= ColType.Decimal;
        }

        private static bool IsDateType(ColType t)
        {
            return t == ColType.DateTime || t == ColType.Date || t == ColType.DateTime2 || t == ColType.DateTimeOffset;
        }

        private static bool Equal(Column col, object rowValue, object v)
        {
            if (rowValue == null || v == null) return false;
            int? c = Compare(rowValue, v);
            return c.HasValue && c.Value == 0;
        }

        /// <summary>Compares two non-null values by value; null when they cannot be compared.</summary>
        public static int? Compare(object a, object b)
        {
            if (IsNumber(a) && IsNumber(b))
            {
                if (a is double || a is float || b is double || b is float)
                    return ToDouble(a).CompareTo(ToDouble(b));
                return ToDecimal(a).CompareTo(ToDecimal(b));
            }
            if (IsDate(a) && IsDate(b))
                return ToDateTime(a).CompareTo(ToDateTime(b));
            if (a is TimeSpan && b is TimeSpan) return ((TimeSpan)a).CompareTo((TimeSpan)b);
            if (a is string && b is string)
                return string.Compare(((string)a).TrimEnd(' '), ((string)b).TrimEnd(' '),
                    CultureInfo.InvariantCulture, CompareOptions.IgnoreCase);
            if (a is Guid && b is Guid) return ((Guid)a).CompareTo((Guid)b);
            var x = a as byte[];
            var y = b as byte[];
            if (x != null && y != null)
            {
                for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
                    if (x[i] != y[i]) return x[i].CompareTo(y[i]);
                return x.Length.CompareTo(y.Length);
            }
            return null;
        }

        private static double ToDouble(object v)
        {
            return v is bool ? ((bool)v ? 1 : 0) : Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        private static decimal ToDecimal(object v)
        {
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is string) return decimal.Parse(((string)v).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        private static DateTime ToDateTime(object v)
        {
            if (v is DateTimeOffset) return ((DateTimeOffset)v).UtcDateTime;
            if (v is DateTime) return (DateTime)v;
            if (v is string) return DateTime.Parse((string)v, CultureInfo.InvariantCulture);
            throw new InvalidCastException();
        }

        private static readonly DateTime MinDateTime = new DateTime(1753, 1, 1);

        /// <summary>Converts a value to the column type's .NET representation, as SQL Server would.</summary>
        public static object ConvertTo(object v, ColType t)
        {
            if (v == null) return null;
            try
            {
                switch (t)
                {
                    case ColType.Int: return v is int ? v : checked((int)ToDecimal(v));
                    case ColType.BigInt: return v is long ? v : checked((long)ToDecimal(v));
                    case ColType.SmallInt: return v is short ? v : checked((short)ToDecimal(v));
                    case ColType.TinyInt: return v is byte ? v : checked((byte)ToDecimal(v));
                    case ColType.Bit:
                        if (v is bool) return v;
                        if (v is string && bool.TryParse(((string)v).Trim(), out bool b)) return b;
                        return ToDecimal(v) != 0;
                    case ColType.Float:
                        if (v is double) return v;
                        return v is string ? double.Parse((string)v, CultureInfo.InvariantCulture) : ToDouble(v);
                    case ColType.Real:
                        if (v is float) return v;
                        return checked((float)(v is string ? double.Parse((string)v, CultureInfo.InvariantCulture) : ToDouble(v)));
                    case ColType.Decimal:
                        // Trailing zeros are dropped, so 1.50 comes back as 1.5. SQL Server
                        // returns a decimal at the fixed scale of its column, so a decimal(18,2)
                        // column gives 1.50.
                        if (v is double) return Normalize((decimal)(double)v);
                        if (v is float) return Normalize((decimal)(float)v);
                        return Normalize(ToDecimal(v));
                    // This case checks only the lower bound and keeps full precision. SQL Server's
                    // datetime also rounds each value to an increment of .000, .003 or .007
                    // seconds.
                    case ColType.DateTime:
                        {
                            var d = ToDateTime(v);
                            if (d < MinDateTime)
                                throw new SqlErrorException(242, "The conversion of a datetime2 data type to a datetime data type resulted in an out-of-range value.", 3);
                            return d;
                        }
                    case ColType.DateTime2: return ToDateTime(v);
                    case ColType.Date: return ToDateTime(v).Date;
                    case ColType.Time:
                        if (v is TimeSpan) return v;
                        if (v is string) return TimeSpan.Parse((string)v, CultureInfo.InvariantCulture);
                        return ToDateTime(v).TimeOfDay;
                    case ColType.DateTimeOffset:
                        if (v is DateTimeOffset) return v;
                        if (v is string) return DateTimeOffset.Parse((string)v, CultureInfo.InvariantCulture);
                        return new DateTimeOffset(DateTime.SpecifyKind(ToDateTime(v), DateTimeKind.Unspecified), TimeSpan.Zero);
                    case ColType.NVarChar:
                        if (v is string) return v;
                        if (v is bool) return (bool)v ? "1" : "0";
                        if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
                        if (v is float) return ((float)v).ToString("R", CultureInfo.InvariantCulture);
                        // This gives ISO-style text with seven fractional digits. SQL Server's
                        // default conversion of datetime to nvarchar uses style 0 instead, with
                        // the month as a short name and the time in AM/PM form.
                        if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                        if (v is Guid) return ((Guid)v).ToString().ToUpperInvariant();
                        if (v is byte[]) throw new InvalidCastException();
                        return Convert.ToString(v, CultureInfo.InvariantCulture);
                    case ColType.VarBinary:
                        if (v is byte[]) return v;
                        if (v is Guid) return ((Guid)v).ToByteArray();
                        throw new InvalidCastException();
                    case ColType.Guid:
                        if (v is Guid) return v;
                        if (v is string) return Guid.Parse((string)v);
                        if (v is byte[] && ((byte[])v).Length == 16) return new Guid((byte[])v);
                        throw new InvalidCastException();
                }
            }
            catch (OverflowException)
            {
                throw new SqlErrorException(8115, "Arithmetic overflow error converting " + TypeName(v) + " to data type " + TypeName(t) + ".", 2);
            }
            catch (SqlErrorException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new SqlErrorException(8114, "Error converting data type " + TypeName(v) + " to " + TypeName(t) + ".", 5);
            }
            throw new InvalidOperationException(t.ToString());
        }

        /// <summary>The decimal without trailing zeros after the point (1.50 becomes 1.5).</summary>
        public static decimal Normalize(decimal d)
        {
            int[] bits = decimal.GetBits(d);
            int scale = (bits[3] >> 16) & 0xFF;
            if (scale == 0) return d;
            var mag = Magnitude(d);
            while (scale > 0 && mag % 10 == 0) { mag /= 10; scale--; }
            return FromMagnitude(mag, d < 0, scale);
        }

        public static int ScaleOf(decimal d)
        {
            return (decimal.GetBits(d)[3] >> 16) & 0xFF;
        }

        public static BigInteger Magnitude(decimal d)
        {
            int[] bits = decimal.GetBits(d);
            return ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
        }

        /// <summary>magnitude / 10^scale with the sign; the magnitude must fit in 96 bits.</summary>
        public static decimal FromMagnitude(BigInteger mag, bool negative, int scale)
        {
            var mask = (BigInteger)uint.MaxValue;
            return new decimal((int)(uint)(mag & mask), (int)(uint)((mag >> 32) & mask),
                (int)(uint)((mag >> 64) & mask), negative && !mag.IsZero, (byte)scale);
        }

        private static string TypeName(object v)
        {
            if (v is int) return "int";
            if (v is long) return "bigint";
            if (v is short) return "smallint";
            if (v is byte) return "tinyint";
            if (v is bool) return "bit";
            if (v is double) return "float";
            if (v is float) return "real";
            if (v is decimal) return "numeric";
            if (v is DateTime) return "datetime";
            if (v is DateTimeOffset) return "datetimeoffset";
            if (v is TimeSpan) return "time";
            if (v is string) return "nvarchar";
            if (v is byte[]) return "varbinary";
            if (v is Guid) return "uniqueidentifier";
            return v.GetType().Name;
        }

        private static string TypeName(ColType t)
        {
            switch (t)
            {
                case ColType.Guid: return "uniqueidentifier";
                default: return t.ToString().ToLowerInvariant();
            }
        }

        // T-SQL LIKE (%, _ and [...]), case-insensitive as the default collation is.
        private static Regex Like(string pattern)
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[' && pattern.IndexOf(']', i + 1) > i + 1)
                {
                    int end = pattern.IndexOf(']', i + 1);
                    string set = pattern.Substring(i + 1, end - i - 1);
                    bool not = set.StartsWith("^");
                    if (not) set = set.Substring(1);
                    sb.Append('[').Append(not ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = end;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            sb.Append('$');
            return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }
    }
}
