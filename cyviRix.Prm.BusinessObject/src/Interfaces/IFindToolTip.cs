namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// Interface to return quick display of potentially much larger data
    /// fields, to be used as a UI friendly tool tip.
    /// If the record has additional URLs, the findtooltip should also provide
    /// one.
    /// </summary>
    public interface IFindToolTip
    {
        /// <summary>
        /// Short text meant for a tool tip. It should also include any extra URLs the record has.
        /// </summary>
        string FindToolTip { get; }
    }
}
