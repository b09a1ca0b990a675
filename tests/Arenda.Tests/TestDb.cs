/*
 * Gives the tests direct access to the local PostgreSQL test database. Each call opens and
 * disposes its own connection. Reset empties the program's data tables.
 */
using Npgsql;

namespace Arenda.Tests
{
    /// <summary>Empties the test database's data tables (the counties stay) for tests that need a known start.</summary>
    public static class TestDb
    {
        /// <summary>
        /// Points every test at one fixed local database.
        /// </summary>
        public const string ConnectionString = "Host=127.0.0.1;Port=5432;Database=arenda_test;Username=arenda;Password=arenda";

        public static void Reset()
        {
            // RESTART IDENTITY restarts the tables' sequences, so new rows are numbered from the
            // start again. CASCADE also empties any table that references these. The county table
            // is not listed, so counties stay.
            Execute("TRUNCATE dbo.plati, dbo.obligatie, dbo.contract_note, dbo.contract_fisa, dbo.contract_teren, dbo.contract, " +
                    "dbo.teren, dbo.arendator, dbo.primarie, dbo.produs_param, dbo.produs, dbo.societate, dbo.admin_init RESTART IDENTITY CASCADE");
        }

        /// <summary>
        /// Returns the first column of the first row of the query, on a connection of its own.
        /// </summary>
        public static object Scalar(string sql)
        {
            using (var con = new NpgsqlConnection(ConnectionString))
            using (var cmd = new NpgsqlCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs a statement and discards the affected-row count.
        /// </summary>
        public static void Execute(string sql)
        {
            using (var con = new NpgsqlConnection(ConnectionString))
            using (var cmd = new NpgsqlCommand(sql, con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
