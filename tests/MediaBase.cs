using System;
using LINQtoSQL;
using SqlServerStandIn;

/// <summary>
/// Opens MediaBaseDataContext over the SQL Server stand-in that stubs/start-sqlserver-standin.sh
/// starts (port MEDIABASE_PG_PORT, default 54329).
/// </summary>
static class MediaBase
{
    public static MediaBaseDataContext Open()
    {
        string port = Environment.GetEnvironmentVariable("MEDIABASE_PG_PORT") ?? "54329";
        return new MediaBaseDataContext(new StandInConnection("Host=127.0.0.1;Port=" + port + ";Username=postgres;Database=MediaBase"));
    }

    /// <summary>
    /// A title no other test uses, so each test works on rows of its own.
    /// </summary>
    public static string NewTitle(string prefix)
    {
        return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 12);
    }
}
