using System;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for CppSO.
    /// </summary>
    public class CppSO : CppSOBase, ICppProcedure
    {
        protected internal CppSO(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Proxy for CppSOUid. Confirms to the required interface.
        /// </summary>
        public Guid Uid
        {
            get { return CppSOUid; }
            set { CppSOUid = value; }
        }
    }
}
