/*
 * Wraps a RelClaimFormatValueTypeMiscBase row and adds nothing beyond the inherited constructor.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class RelClaimFormatValueTypeMisc : RelClaimFormatValueTypeMiscBase
    {

        protected internal RelClaimFormatValueTypeMisc(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }


    }

}
