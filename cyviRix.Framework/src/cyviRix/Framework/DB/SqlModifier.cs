namespace cyviRix.Framework.DB
{
    /// <summary>
    /// Rewrites the SQL that Neo's SQL Server store sends. The Neo stand-in (stubs/Neo) sends no SQL
    /// (it keeps its rows in a data file), so Init has no command hook to register.
    /// </summary>
    public static class SqlModifier
    {
        public static void Init()
        {
        }
    }
}
