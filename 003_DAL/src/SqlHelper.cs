/*
 * Runs every statement on a new SQLite connection whose file path is read from GUESTBOOK_DB at
 * each call, so changing the variable switches databases at once. Before each statement the
 * embedded schema script runs, then the caller's SQL with its positional values. The connection
 * closes once the result is returned.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;

namespace DAL
{
    /// Runs SQL with values as @p0, @p1, ... on the SQLite file GUESTBOOK_DB (guestbook.db when unset), schema applied.
    public static class SqlHelper
    {
        /// <summary>
        /// Read once, when the class is first used, from the embedded resource named schema.sql.
        /// </summary>
        private static string schema = new StreamReader(typeof(SqlHelper).Assembly.GetManifestResourceStream("schema.sql")).ReadToEnd();

        private static T Run<T>(Func<SqliteCommand, T> run, string sql, object[] values)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + (Environment.GetEnvironmentVariable("GUESTBOOK_DB") ?? "guestbook.db")))
            {
                conn.Open();
                SqliteCommand cmd = conn.CreateCommand();
                cmd.CommandText = schema;
                cmd.ExecuteNonQuery();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    // Value i binds to @p followed by i, so its position in the call must match
                    // the placeholder; a null becomes DBNull.Value and is stored as SQL NULL.
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                return run(cmd);
            }
        }

        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            return Run(cmd => cmd.ExecuteNonQuery(), sql, values);
        }

        public static object ExecuteScalar(string sql, params object[] values)
        {
            return Run(cmd => cmd.ExecuteScalar(), sql, values);
        }

        /// One item a row, made by read.
        public static List<T> GetList<T>(Func<SqliteDataReader, T> read, string sql, params object[] values)
        {
            // The list is filled inside Run because the reader needs the connection, and that
            // connection closes when Run returns.
            return Run(cmd =>
            {
                List<T> list = new List<T>();
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(read(reader));
                    }
                }
                return list;
            }, sql, values);
        }
    }
}
