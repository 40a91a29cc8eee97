/*
 * Parses a semicolon-separated connection string into its server, database, user and password, and
 * keeps the raw text and an optional isolation level alongside.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Talranor.Data
{
    public class ConnectionString
    {
        string server = null, database = null, user = null, password = null, rawConnectionString = null;
        IsolationLevel? defaultIsolationLevel;

        public ConnectionString(string rawConnectionString, IsolationLevel? defaultIsolationLevel)
            : this(rawConnectionString)
        {
            this.defaultIsolationLevel = defaultIsolationLevel;
        }

        /// <summary>
        /// Keys are trimmed and lowercased, and values are split at the first '=' and trimmed, so
        /// "Server=a; Database = Sales" gives database "Sales". A repeated key keeps its last
        /// value.
        /// </summary>
        public ConnectionString(string rawConnectionString)
        {
            this.rawConnectionString = rawConnectionString;
            var segments = rawConnectionString.Split(';');
            foreach (var segment in segments)
            {
                var i = segment.IndexOf("=");
                // Requiring i > 0 skips segments without '=' and segments that start with it.
                if (i > 0)
                {
                    var v = segment.Substring(0, i).Trim();
                    var q = segment.Substring(i + 1).Trim();
                    switch (v.ToLower())
                    {
                        case "server": server = q; break;
                        case "database": database = q; break;
                        case "user id": user = q; break;
                        case "password": password = q; break;
                    }
                }
            }
            // Only a key spelled "server" sets the server, so a string naming it any other way
            // fails here.
            if (server == null)
            {
                throw new InvalidOperationException("Connection string is not supported. The 'server' parameter must be defined.");
            }
        }

        public string RawConnectionString
        {
            get { return rawConnectionString; }
        }

        public string Server
        {
            get { return server; }
        }

        public string Database
        {
            get { return database; }
        }

        public string User
        {
            get { return user; }
        }

        public string Password
        {
            get { return password; }
        }

        public IsolationLevel? DefaultIsolationLevel { get { return defaultIsolationLevel; } }
    }
}
