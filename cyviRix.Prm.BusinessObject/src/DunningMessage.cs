using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The object representing a dunningmessage
    /// </summary>
    /// <remarks>
    /// You should use this class to add code to the dunningmessage.
    /// 
    /// Also added in this class should be things like intelligent defaults, overriding methods,
    /// implementing interfaces, or implementing objects.
    /// </remarks>
    public class DunningMessage : DunningMessageBase
    {
        /// <summary>
        /// Public constructor that wraps an existing row; the base class sets all the fields.
        /// </summary>
        public DunningMessage(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
