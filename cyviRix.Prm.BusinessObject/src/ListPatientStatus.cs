/*
 * Patient status list entity marked as IGenericList, with no members beyond its constructor.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPatientStatus : ListPatientStatusBase, IGenericList
    {
        protected internal ListPatientStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
