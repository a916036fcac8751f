/*
 * Entity class for an ERA service identification row; it adds only the row-and-context
 * constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAServiceIdentification : ERAServiceIdentificationBase
    {
        protected internal ERAServiceIdentification(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }



    }
}
