/*
 * Adds a lock to an SQLite connection. Lock() returns an object that enters a Monitor on this
 * connection's private lock object and leaves it when disposed. Callers that wrap their work in
 * using(conn.Lock()) therefore run one at a time on that connection.
 */
using System;

namespace SQLite
{
    internal class SQLiteConnectionWithLock : SQLiteConnection
    {
        private readonly object _lockPoint = new object();

        public SQLiteConnectionWithLock(SQLiteConnectionString connectionString)
            : base(connectionString.DatabasePath, connectionString.StoreDateTimeAsTicks)
        {
        }

        public IDisposable Lock()
        {
            return new LockWrapper(_lockPoint);
        }

        private class LockWrapper : IDisposable
        {
            private object _lockPoint;

            public LockWrapper(object lockPoint)
            {
                _lockPoint = lockPoint;
                // Monitor is re-entrant, so the same thread can take nested locks as long as each
                // one is disposed.
                System.Threading.Monitor.Enter(this._lockPoint);
            }

            public void Dispose()
            {
                System.Threading.Monitor.Exit(this._lockPoint);
            }
        }
    }
}
