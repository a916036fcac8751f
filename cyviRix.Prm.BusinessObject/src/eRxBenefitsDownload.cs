/*
 * Binds one DataRow, within an ObjectContext, to this entity; the protected internal constructor
 * limits creation to this assembly or subclasses.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Benefits download record.
    /// </summary>
    public partial class eRxBenefitsDownload : eRxBenefitsDownloadBase
    {
        protected internal eRxBenefitsDownload(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }

}
