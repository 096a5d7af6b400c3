// Stand-in for SQL Server (which can't be had here): an ADO.NET provider factory, registered by
// invariant name in <system.data><DbProviderFactories>, whose commands rewrite the project's T-SQL
// (TSql.cs) and run it on PostgreSQL through Npgsql. compat.sql adds the PostgreSQL-side functions,
// operators and casts. Run as a program, it executes a T-SQL script split on GO lines.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerOnPostgres
{
    /// <summary>
    /// Plays the part of SqlClient's factory, connection and command, but each command's T-SQL is
    /// rewritten and run on PostgreSQL through Npgsql: TSqlFactory hands out TSqlConnection, which
    /// wraps one NpgsqlConnection, and TSqlCommand, which keeps its parameters, transaction and
    /// timeout on an inner NpgsqlCommand and translates its text anew at each Execute. Unlike
    /// SqlClient, parameters are NpgsqlParameter objects, and a stored procedure is not run on the
    /// server but read as text from the table tsql_procedures and expanded into the batch.
    /// </summary>
    public sealed class TSqlFactory : DbProviderFactory
    {
        public static readonly TSqlFactory Instance = new TSqlFactory();
        public override DbConnection CreateConnection() { return new TSqlConnection(); }
        public override DbCommand CreateCommand() { return new TSqlCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new NpgsqlConnectionStringBuilder(); }

        /// <summary>Runs a T-SQL script: batches split on GO lines. Arguments: connection string, script file.</summary>
        public static int Main(string[] args)
        {
            using (var conn = new TSqlConnection { ConnectionString = args[0] })
            {
                conn.Open();
                foreach (string batch in Regex.Split(File.ReadAllText(args[1]), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0) continue;
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = batch;
                        try { cmd.ExecuteNonQuery(); }
                        catch (Exception ex) { Console.Error.WriteLine(ex.Message + "\n" + batch); return 1; }
                    }
                }
            }
            return 0;
        }
    }

    public sealed class TSqlConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new TSqlCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class TSqlCommand : DbCommand
    {
        /// <summary>
        /// Procedures are cached by name, ignoring case, for the whole process, so a body later
        /// changed in tsql_procedures is not read again, whereas SQL Server runs a procedure as
        /// last altered.
        /// </summary>
        static readonly ConcurrentDictionary<string, TSql.Proc> procs = new ConcurrentDictionary<string, TSql.Proc>(StringComparer.OrdinalIgnoreCase);
        readonly NpgsqlCommand inner = new NpgsqlCommand();
        TSqlConnection connection;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (TSqlConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (NpgsqlTransaction)value; } }
        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Does nothing, where SqlCommand.Prepare has the server prepare the statement; each
        /// Execute still translates the text again.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { Translate(); return Run(() => inner.ExecuteReader(behavior)); }
        public override int ExecuteNonQuery() { Translate(); return Run(inner.ExecuteNonQuery); }
        public override object ExecuteScalar() { Translate(); return Run(inner.ExecuteScalar); }

        static readonly Regex literal = new Regex("'(?:[^']|'')*'");

        /// <summary>Runs the rewritten batch. Where a date is wanted (beside a date column in a UNION, compared with
        /// one) SQL Server reads '' as 1900-01-01; PostgreSQL refuses it and points at it: that '' becomes
        /// '1900-01-01' and the batch, rolled back whole, runs again.</summary>
        T Run<T>(Func<T> execute)
        {
            while (true)
            {
                try { return execute(); }
                catch (PostgresException e) when (e.SqlState == "22007" && e.Position > 0 && e.Statement != null && inner.Transaction == null
                    && string.CompareOrdinal(e.Statement.SQL, e.Position - 1, "''", 0, 2) == 0)
                {
                    int n = inner.Statements.TakeWhile(st => st != e.Statement).Sum(st => Empties(st.SQL)) + Empties(e.Statement.SQL.Substring(0, e.Position - 1)), k = 0;
                    inner.CommandText = literal.Replace(inner.CommandText, m => m.Value == "''" && k++ == n ? "'1900-01-01'" : m.Value);
                }
            }
        }

        static int Empties(string sql) { return literal.Matches(sql).Cast<Match>().Count(m => m.Value == "''"); }

        /// <summary>Sends strings untyped so that PostgreSQL converts them as SQL Server would, evaluates the
        /// batch's IF conditions and hands the rewritten statements to Npgsql.</summary>
        void Translate()
        {
            foreach (NpgsqlParameter p in inner.Parameters)
                if (p.Value is string || p.Value == null || p.Value == DBNull.Value) p.NpgsqlDbType = NpgsqlDbType.Unknown;
            string sql = CommandType == CommandType.StoredProcedure ? "EXEC " + CommandText + " " + string.Join(",", ParameterNames()) : CommandText;
            inner.CommandText = Untie(TSql.Translate(sql, Test, Lookup));
        }

        /// <summary>Gives each further use of an untyped parameter a copy of its own, so that PostgreSQL can
        /// take each use as the type its place needs (SQL Server converts one value at each use).</summary>
        string Untie(string sql)
        {
            var uses = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            return Regex.Replace(sql, @"'(?:[^']|'')*'|@\w+", m =>
            {
                string name = m.Value.Substring(1);
                int i = m.Value[0] == '@' ? inner.Parameters.IndexOf(name) : -1;
                if (i < 0) i = m.Value[0] == '@' ? inner.Parameters.IndexOf(m.Value) : -1;
                if (i < 0 || inner.Parameters[i].NpgsqlDbType != NpgsqlDbType.Unknown) return m.Value;
                int n;
                uses.TryGetValue(name, out n);
                uses[name] = n + 1;
                if (n == 0) return m.Value;
                string copy = name + "__" + n;
                if (!inner.Parameters.Contains(copy)) inner.Parameters.Add(new NpgsqlParameter(copy, NpgsqlDbType.Unknown) { Value = inner.Parameters[i].Value });
                return "@" + copy;
            });
        }

        string[] ParameterNames()
        {
            var names = new string[inner.Parameters.Count];
            for (int i = 0; i < names.Length; i++) names[i] = "@" + inner.Parameters[i].ParameterName.TrimStart('@');
            return names;
        }

        bool Test(string condition)
        {
            inner.CommandText = Untie("SELECT CASE WHEN " + condition + " THEN 1 ELSE 0 END");
            return Convert.ToInt32(inner.ExecuteScalar()) == 1;
        }

        TSql.Proc Lookup(string name)
        {
            return procs.GetOrAdd(name, n =>
            {
                using (var cmd = new NpgsqlCommand("SELECT params, body FROM tsql_procedures WHERE name = lower(@n)", connection.Inner))
                {
                    cmd.Parameters.AddWithValue("n", n);
                    using (var r = cmd.ExecuteReader())
                    {
                        // A missing procedure throws InvalidOperationException here, where
                        // SqlClient throws SqlException.
                        if (!r.Read()) throw new InvalidOperationException("Could not find stored procedure '" + n + "'.");
                        return new TSql.Proc { Params = r.GetString(0).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), Body = r.GetString(1) };
                    }
                }
            });
        }
    }
}
