/*
 * Entity class whose only member passes a data row and object context to ListPQRIDiseaseGroupBase.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPQRIDiseaseGroup : ListPQRIDiseaseGroupBase
    {
        protected internal ListPQRIDiseaseGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }

}
