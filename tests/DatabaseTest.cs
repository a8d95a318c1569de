/*
 * Gives each test its own SQLite database file. The constructor points the process-wide
 * WELRIRIX_DB setting at a new temporary path before the test makes any component, and Dispose
 * deletes that file afterwards. The helpers read one number back, look for a result item by code
 * and severity, and add a contract whose Add must succeed. Parallel test runs are turned off for
 * the assembly because every test changes that same environment variable.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Welririx.Contract;
using Welririx.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Contract.Tests
{
    /// <summary>Each test runs on a fresh temporary database that WELRIRIX_DB names.</summary>
    public abstract class DatabaseTest : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), "welririx-" + Guid.NewGuid() + ".db");

        protected DatabaseTest()
        {
            Environment.SetEnvironmentVariable("WELRIRIX_DB", "Data Source=" + _path);
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the file open, so they are cleared first, or
            // File.Delete could fail.
            SqliteConnection.ClearAllPools();
            File.Delete(_path);
        }

        /// <summary>
        /// Opens a separate connection to the same file and returns the first column of the first
        /// row as a long, for example the number from a COUNT(*).
        /// </summary>
        protected long Scalar(string sql)
        {
            using SqliteConnection connection = new SqliteConnection("Data Source=" + _path);
            connection.Open();
            using SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            return Convert.ToInt64(command.ExecuteScalar());
        }

        protected static bool Has(Result result, long code, ResultSeverity severity)
        {
            for (int i = 0; i < result.Count; i++)
                if (result[i].Code == code && result[i].Severity == severity)
                    return true;
            return false;
        }

        protected static ServiceContract AddContract(string id, string description = "Grounds maintenance")
        {
            ServiceContract contract = new ServiceContract { ContractID = id, ContractDescription = description };
            Assert.True(contract.Add().IsSuccess);
            return contract;
        }
    }
}
