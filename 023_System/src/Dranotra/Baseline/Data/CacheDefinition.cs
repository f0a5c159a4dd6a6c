using System;
using System.Data.SqlClient;
using Dranotra.Data.SqlServer;

namespace Dranotra.Baseline.Data;

/// <summary>
/// Process-wide settings of the data layer: the connection string, the factory of the current
/// connection and the database metadata, read once from the server on first use.
/// </summary>
public static class CacheDefinition
{
    private static Lazy<DatabaseMetadata> databaseMetadata;

    public static string ConnectionString { get; private set; }

    public static Func<SqlConnection> SqlConnectionFactory { get; private set; }

    /// <summary>
    /// Null until Configure is called.
    /// </summary>
    public static DatabaseMetadata DatabaseMetadata => databaseMetadata?.Value;

    public static void Configure(string connectionString, Func<SqlConnection> sqlConnectionFactory)
    {
        ConnectionString = connectionString;
        SqlConnectionFactory = sqlConnectionFactory;
        databaseMetadata = new Lazy<DatabaseMetadata>(() => new DatabaseMetadata(connectionString));
    }
}
