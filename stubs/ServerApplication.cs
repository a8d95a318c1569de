// Stand-in for the framework's application server and sessions (the framework and the product's
// database server cannot be had): components are made by name, and a session's database is a
// SQLite file named by the setting WELRIRIX_DB. Sign-in is the host's and is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;
using Welririx.Core.Business;

namespace Welririx.Core
{
    public static class ServerApplication
    {
        /// <summary>Creates the component whose type's full name is the moniker, for the user's session.</summary>
        public static IComponent NewComponent(string moniker, UserInfo userInfo)
        {
            IComponent component = (IComponent)Activator.CreateInstance(FindType(moniker));
            ((ComponentBase)component).UserInfo = userInfo;
            return component;
        }

        public static DateTime GetDateToday() => DateTime.Today;

        internal static Type FindType(string fullName) =>
            AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null)
            ?? Assembly.Load(fullName.Substring(0, fullName.LastIndexOf('.'))).GetType(fullName, true);
    }

    /// <summary>
    /// The signed-in user of a session. Components sharing a UserInfo share one connection and one
    /// stack of named transactions.
    /// </summary>
    public class UserInfo
    {
        private static UserInfo _default;
        private SqliteConnection _connection;

        public UserInfo(string userName)
        {
            UserName = userName;
            ConnectionString = CurrentConnectionString;
        }

        private static string CurrentConnectionString =>
            Environment.GetEnvironmentVariable("WELRIRIX_DB") ?? "Data Source=welririx.db";

        public string UserName { get; }

        internal string ConnectionString { get; }

        internal Stack<string> Transactions { get; } = new Stack<string>();

        /// <summary>The session of components made with new: one for each database setting.</summary>
        internal static UserInfo Default
        {
            get
            {
                if (_default?.ConnectionString != CurrentConnectionString)
                {
                    _default?._connection?.Dispose();
                    _default = new UserInfo(Environment.UserName);
                }
                return _default;
            }
        }

        internal SqliteConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new SqliteConnection(ConnectionString);
                    _connection.Open();
                    if (Convert.ToInt64(Command("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table'").ExecuteScalar()) == 0)
                    {
                        foreach (string script in Directory.GetFiles(AppContext.BaseDirectory, "Schema.*.sql").OrderBy(s => s))
                            Command(File.ReadAllText(script)).ExecuteNonQuery();
                    }
                }
                return _connection;
            }
        }

        /// <summary>A command on this session's connection; the values become parameters @p0, @p1, ...</summary>
        internal SqliteCommand Command(string sql, IEnumerable<object> values = null)
        {
            SqliteCommand command = Connection.CreateCommand();
            command.CommandText = sql;
            int index = 0;
            foreach (object value in values ?? Enumerable.Empty<object>())
                command.Parameters.AddWithValue("@p" + index++, value ?? DBNull.Value);
            return command;
        }
    }
}
