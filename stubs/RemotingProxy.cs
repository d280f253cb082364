// Stand-in for the application server: runs its SQL on SQLite.
using System.Data;
using Microsoft.Data.Sqlite;

namespace ApServerProvider;

public class RemotingProxy(string connectionString) : SqliteConnection(connectionString)
{
    public enum RecordStatus { Normal, Deleted }

    public string GetStatusString(RecordStatus status) => "status=" + (int)status;

    public DataTable GetDataTable(string sql)
    {
        var table = new DataTable();
        table.Load(new SqliteCommand(sql, this).ExecuteReader());
        return table;
    }
}
