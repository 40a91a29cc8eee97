/*
 * Holds a resolved connection string and an optional isolation level. A missing level falls back
 * to ConnectionFactory's configurable default each time it is read, not when the result is
 * created.
 */
using System.Data;

namespace Talranor.Data
{
    public class DataConnectionResolveResult
    {
        private string connectionString;
        private IsolationLevel? defaultIsolationLevel;

        public DataConnectionResolveResult(string connectionString, IsolationLevel? defaultIsolationLevel)
        {
            this.connectionString = connectionString;
            this.defaultIsolationLevel = defaultIsolationLevel;
        }

        public IsolationLevel DefaultIsolationLevel
        {
            get { return defaultIsolationLevel ?? ConnectionFactory.DefaultIsolationLevelIfNotConfigured; }
        }

        public string ConnectionString
        {
            get { return connectionString; }
        }
    }
}
