/*
 * Defines an exception carrying a SQLite3.Result code, built through the static New factory
 * because its constructor is protected. Also defines a holder for a database path and a DateTime
 * storage flag, in which ConnectionString and DatabasePath receive the same path.
 */
using System;

namespace SQLite
{
    public class SQLiteException : Exception
    {
        public SQLite3.Result Result { get; private set; }

        protected SQLiteException (SQLite3.Result r,string message) : base(message)
        {
            Result = r;
        }

        public static SQLiteException New (SQLite3.Result r, String message)
        {
            return new SQLiteException (r, message);
        }
    }

    class SQLiteConnectionString
    {
        public string ConnectionString { get; private set; }
        public string DatabasePath { get; private set; }
        public bool StoreDateTimeAsTicks { get; private set; }

        public SQLiteConnectionString (string databasePath, bool storeDateTimeAsTicks)
        {
            ConnectionString = databasePath;
            StoreDateTimeAsTicks = storeDateTimeAsTicks;
            DatabasePath = databasePath;
        }
    }
}
