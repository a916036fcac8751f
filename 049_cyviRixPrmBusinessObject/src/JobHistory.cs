namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity with no behavior beyond its base.
    /// </summary>
    public class JobHistory : JobHistoryBase
    {
        protected internal JobHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        { 
        }
    }
}
