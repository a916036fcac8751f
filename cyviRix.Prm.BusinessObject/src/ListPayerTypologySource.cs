/*
 * Payer typology source list entity marked as IGenericList, adding nothing beyond its constructor.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPayerTypologySource : ListPayerTypologySourceBase, IGenericList
    {
        protected internal ListPayerTypologySource(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
