/*
 * Neo entity over a DataRow, inheriting its fields from FDB_DrugNameBase and meeting IListGeneric
 * by surfacing DrugNameUid as Uid and descdisplay as Name.
 */
using System;
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class FDB_DrugName : FDB_DrugNameBase, IListGeneric
    {
        protected internal FDB_DrugName(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public Guid Uid
        {
            get { return this.DrugNameUid; }
        }

        public string Name
        {
            get { return this.descdisplay; }
        }
    }
}
