using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a ListeRxWSClinicCenter.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ListeRxWSClinicCenter : ListeRxWSClinicCenterBase
    {
        /// <summary>
        /// Takes an existing row and context; all row handling and default-filling happens in the
        /// base constructor, so a row created here gets the same defaults as one created through
        /// the factory.
        /// </summary>
        public ListeRxWSClinicCenter(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
