using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class CppSP : CppSPBase, ICppProcedure
    {
        public CppSP(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Proxy for CppSPUid. Confirms to the required interface.
        /// </summary>
        public Guid Uid
        {
            get { return CppSPUid; }
            set { CppSPUid = value; }
        }
    }
}
