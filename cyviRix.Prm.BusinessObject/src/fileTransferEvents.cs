using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for fileTransferEvents.
    /// </summary>
    public class fileTransferEvents : fileTransferEventsBase
    {
        #region Constructors
        /// <summary>
        /// This constructor should ONLY be called by the factory.
        /// Use fileTransferEventsFactory.CreateObject() to create a new object.
        /// </summary>
        protected internal fileTransferEvents(DataRow aRow, ObjectContext aContext) : 
                        base (aRow,
                aContext) {}
        #endregion
    } //Class

}
