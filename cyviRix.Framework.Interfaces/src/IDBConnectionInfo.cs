namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Where a PRM database lives: its server and name (implemented by IDBContext).
    /// </summary>
    public interface IDBConnectionInfo
    {
        string Server { get; }

        string Database { get; }
    }
}
