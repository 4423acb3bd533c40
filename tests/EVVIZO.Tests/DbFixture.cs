using System;
using System.IO;
using EVVIZO.DALFactory;

namespace EVVIZO.Tests
{
    // Each test class that touches the database gets a fresh database file in a temporary folder.
    public abstract class DbTest : IDisposable
    {
        protected DbTest()
        {
            DbConnect.dbFile = Path.Combine(Path.GetTempPath(), "evvizo-" + Guid.NewGuid().ToString("N") + ".mdb");
        }

        public void Dispose()
        {
            File.Delete(DbConnect.dbFile);
        }
    }
}
