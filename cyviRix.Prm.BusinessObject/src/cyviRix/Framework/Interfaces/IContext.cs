namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A place the PRM works against: a database (IDBContext) or a PRM server.
    /// </summary>
    public interface IContext
    {
    }
}
