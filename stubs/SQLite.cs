// Stand-in for the missing part of the SQLite ORM (the connection and the native calls that
// src/SQLite serves). It maps a class's public properties to a table of the same name and hands
// the SQL, with every value as a bound parameter, to the system's libsqlite3.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace SQLite
{
    public static class SQLite3
    {
        public enum Result : int
        {
            OK = 0, Error = 1, Internal = 2, Perm = 3, Abort = 4, Busy = 5, Locked = 6, NoMem = 7,
            ReadOnly = 8, Interrupt = 9, IOError = 10, Corrupt = 11, NotFound = 12, Full = 13,
            CannotOpen = 14, LockErr = 15, Empty = 16, SchemaChngd = 17, TooBig = 18,
            Constraint = 19, Mismatch = 20, Misuse = 21, NotImplementedLFS = 22, AccessDenied = 23,
            Format = 24, Range = 25, NonDBFile = 26, Notice = 27, Warning = 28, Row = 100, Done = 101
        }

        const int OpenReadWrite = 2, OpenCreate = 4;
        static readonly IntPtr Transient = new IntPtr(-1);

        [DllImport("sqlite3", EntryPoint = "sqlite3_open_v2")]
        static extern Result Open(byte[] filename, out IntPtr db, int flags, IntPtr zvfs);
        [DllImport("sqlite3", EntryPoint = "sqlite3_close_v2")]
        public static extern Result Close(IntPtr db);
        [DllImport("sqlite3", EntryPoint = "sqlite3_prepare_v2")]
        static extern Result Prepare(IntPtr db, byte[] sql, int numBytes, out IntPtr stmt, IntPtr tail);
        [DllImport("sqlite3", EntryPoint = "sqlite3_step")]
        public static extern Result Step(IntPtr stmt);
        [DllImport("sqlite3", EntryPoint = "sqlite3_finalize")]
        public static extern Result Finalize(IntPtr stmt);
        [DllImport("sqlite3", EntryPoint = "sqlite3_errmsg")]
        static extern IntPtr Errmsg(IntPtr db);
        [DllImport("sqlite3", EntryPoint = "sqlite3_last_insert_rowid")]
        public static extern long LastInsertRowid(IntPtr db);
        [DllImport("sqlite3", EntryPoint = "sqlite3_bind_null")]
        static extern Result BindNull(IntPtr stmt, int index);
        [DllImport("sqlite3", EntryPoint = "sqlite3_bind_int64")]
        static extern Result BindInt64(IntPtr stmt, int index, long value);
        [DllImport("sqlite3", EntryPoint = "sqlite3_bind_double")]
        static extern Result BindDouble(IntPtr stmt, int index, double value);
        [DllImport("sqlite3", EntryPoint = "sqlite3_bind_text")]
        static extern Result BindText(IntPtr stmt, int index, byte[] value, int numBytes, IntPtr destructor);
        [DllImport("sqlite3", EntryPoint = "sqlite3_column_count")]
        public static extern int ColumnCount(IntPtr stmt);
        [DllImport("sqlite3", EntryPoint = "sqlite3_column_name")]
        static extern IntPtr ColumnNamePtr(IntPtr stmt, int index);
        [DllImport("sqlite3", EntryPoint = "sqlite3_column_type")]
        public static extern int ColumnType(IntPtr stmt, int index);
        [DllImport("sqlite3", EntryPoint = "sqlite3_column_int64")]
        public static extern long ColumnInt64(IntPtr stmt, int index);
        [DllImport("sqlite3", EntryPoint = "sqlite3_column_double")]
        public static extern double ColumnDouble(IntPtr stmt, int index);
        [DllImport("sqlite3", EntryPoint = "sqlite3_column_text")]
        static extern IntPtr ColumnTextPtr(IntPtr stmt, int index);
        [DllImport("sqlite3", EntryPoint = "sqlite3_column_bytes")]
        static extern int ColumnBytes(IntPtr stmt, int index);

        public static IntPtr Open(string path)
        {
            IntPtr db;
            Result r = Open(Utf8(path), out db, OpenReadWrite | OpenCreate, IntPtr.Zero);
            if (r != Result.OK)
            {
                string message = GetErrmsg(db);
                Close(db);
                throw SQLiteException.New(r, message);
            }
            return db;
        }

        public static IntPtr Prepare(IntPtr db, string sql)
        {
            IntPtr stmt;
            byte[] bytes = Utf8(sql);
            Check(db, Prepare(db, bytes, bytes.Length, out stmt, IntPtr.Zero));
            return stmt;
        }

        /// <summary>
        /// A double is bound as text here. sqlite-net binds float, double and decimal as REAL.
        /// </summary>
        public static void Bind(IntPtr db, IntPtr stmt, int index, object value)
        {
            Result r;
            if (value == null)
                r = BindNull(stmt, index);
            else if (value is int || value is long)
                r = BindInt64(stmt, index, Convert.ToInt64(value));
            else if (value is bool)
                r = BindInt64(stmt, index, (bool)value ? 1 : 0);
            else if (value is float)
                r = BindDouble(stmt, index, Convert.ToDouble(value));
            else
            {
                byte[] bytes = Utf8(value.ToString());
                r = BindText(stmt, index, bytes, bytes.Length, Transient);
            }
            Check(db, r);
        }

        public static string ColumnName(IntPtr stmt, int index)
        {
            return FromUtf8(ColumnNamePtr(stmt, index), -1);
        }

        public static string ColumnText(IntPtr stmt, int index)
        {
            IntPtr text = ColumnTextPtr(stmt, index);
            return FromUtf8(text, ColumnBytes(stmt, index));
        }

        public static string GetErrmsg(IntPtr db)
        {
            return FromUtf8(Errmsg(db), -1);
        }

        public static void Check(IntPtr db, Result r)
        {
            if (r != Result.OK && r != Result.Row && r != Result.Done)
                throw SQLiteException.New(r, GetErrmsg(db));
        }

        static byte[] Utf8(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        static string FromUtf8(IntPtr p, int length)
        {
            if (p == IntPtr.Zero) return null;
            if (length < 0)
            {
                length = 0;
                while (Marshal.ReadByte(p, length) != 0) length++;
            }
            byte[] bytes = new byte[length];
            Marshal.Copy(p, bytes, 0, length);
            return Encoding.UTF8.GetString(bytes);
        }
    }

    /// <summary>
    /// Unlike sqlite-net, this stub reads no [Table], [Column] or [Ignore] attributes: the table
    /// name is always the class name, and every public read-write property becomes a column.
    /// </summary>
    public class SQLiteConnection : IDisposable
    {
        const int SqliteNull = 5;
        const string DateFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

        IntPtr _handle;
        readonly bool _storeDateTimeAsTicks;

        public SQLiteConnection(string databasePath, bool storeDateTimeAsTicks)
        {
            _storeDateTimeAsTicks = storeDateTimeAsTicks;
            _handle = SQLite3.Open(databasePath);
        }

        static PropertyInfo[] Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite).ToArray();
        }

        static PropertyInfo PrimaryKey(Type type)
        {
            return Columns(type).First(p => p.IsDefined(typeof(PrimaryKeyAttribute), true));
        }

        static string SqlType(Type type)
        {
            if (type == typeof(int) || type == typeof(bool)) return "integer";
            if (type == typeof(float)) return "float";
            return "text";
        }

        /// <summary>
        /// Unlike sqlite-net, this stub makes no index for [Indexed] properties and, when the table
        /// already exists, adds none of the columns it lacks.
        /// </summary>
        public void CreateTable<T>()
        {
            Type type = typeof(T);
            var columns = Columns(type).Select(p => "\"" + p.Name + "\" " +
                (p.IsDefined(typeof(PrimaryKeyAttribute), true)
                    ? "integer primary key" + (p.IsDefined(typeof(AutoIncrementAttribute), true) ? " autoincrement" : "")
                    : (p.PropertyType == typeof(DateTime) && _storeDateTimeAsTicks ? "bigint" : SqlType(p.PropertyType))));
            Execute("create table if not exists \"" + type.Name + "\" (" + string.Join(", ", columns) + ")");
        }

        /// <summary>
        /// sqlite-net returns a lazy TableQuery that turns Where and OrderBy into SQL. This stub
        /// runs "select *" at once and returns a List, so any LINQ the caller adds runs in memory.
        /// </summary>
        public List<T> Table<T>() where T : new()
        {
            var rows = new List<T>();
            var columns = Columns(typeof(T)).ToDictionary(p => p.Name);
            IntPtr stmt = SQLite3.Prepare(_handle, "select * from \"" + typeof(T).Name + "\"");
            try
            {
                SQLite3.Result r;
                while ((r = SQLite3.Step(stmt)) == SQLite3.Result.Row)
                {
                    T row = new T();
                    for (int i = 0; i < SQLite3.ColumnCount(stmt); i++)
                    {
                        PropertyInfo p;
                        if (columns.TryGetValue(SQLite3.ColumnName(stmt, i), out p) && SQLite3.ColumnType(stmt, i) != SqliteNull)
                            p.SetValue(row, ReadColumn(stmt, i, p.PropertyType));
                    }
                    rows.Add(row);
                }
                SQLite3.Check(_handle, r);
            }
            finally
            {
                SQLite3.Finalize(stmt);
            }
            return rows;
        }

        /// <summary>
        /// The sqlite-net Insert returns the number of rows added; this one returns nothing.
        /// </summary>
        public void Insert(object obj)
        {
            Type type = obj.GetType();
            PropertyInfo key = PrimaryKey(type);
            bool autoKey = key.IsDefined(typeof(AutoIncrementAttribute), true);
            var columns = Columns(type).Where(p => !(autoKey && p == key)).ToArray();
            Execute("insert into \"" + type.Name + "\" (" + string.Join(", ", columns.Select(p => "\"" + p.Name + "\"")) +
                ") values (" + string.Join(", ", columns.Select(p => "?")) + ")",
                columns.Select(p => ToDatabase(p.GetValue(obj))).ToArray());
            if (autoKey)
                key.SetValue(obj, (int)SQLite3.LastInsertRowid(_handle));
        }

        public void Update(object obj)
        {
            Type type = obj.GetType();
            PropertyInfo key = PrimaryKey(type);
            var columns = Columns(type).Where(p => p != key).ToList();
            var values = columns.Select(p => ToDatabase(p.GetValue(obj))).ToList();
            values.Add(key.GetValue(obj));
            Execute("update \"" + type.Name + "\" set " + string.Join(", ", columns.Select(p => "\"" + p.Name + "\" = ?")) +
                " where \"" + key.Name + "\" = ?", values.ToArray());
        }

        public void Delete(object obj)
        {
            Type type = obj.GetType();
            PropertyInfo key = PrimaryKey(type);
            Execute("delete from \"" + type.Name + "\" where \"" + key.Name + "\" = ?", key.GetValue(obj));
        }

        void Execute(string sql, params object[] values)
        {
            IntPtr stmt = SQLite3.Prepare(_handle, sql);
            try
            {
                for (int i = 0; i < values.Length; i++)
                    SQLite3.Bind(_handle, stmt, i + 1, values[i]);
                SQLite3.Check(_handle, SQLite3.Step(stmt));
            }
            finally
            {
                SQLite3.Finalize(stmt);
            }
        }

        object ToDatabase(object value)
        {
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                return _storeDateTimeAsTicks ? (object)date.Ticks : date.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            return value;
        }

        object ReadColumn(IntPtr stmt, int index, Type type)
        {
            if (type == typeof(int)) return (int)SQLite3.ColumnInt64(stmt, index);
            if (type == typeof(bool)) return SQLite3.ColumnInt64(stmt, index) != 0;
            if (type == typeof(float)) return (float)SQLite3.ColumnDouble(stmt, index);
            if (type == typeof(DateTime))
                return _storeDateTimeAsTicks
                    ? new DateTime(SQLite3.ColumnInt64(stmt, index))
                    : DateTime.ParseExact(SQLite3.ColumnText(stmt, index), DateFormat, CultureInfo.InvariantCulture);
            return SQLite3.ColumnText(stmt, index);
        }

        public void Dispose()
        {
            if (_handle != IntPtr.Zero)
            {
                SQLite3.Close(_handle);
                _handle = IntPtr.Zero;
            }
        }
    }
}
