using System;
using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public partial class ListHpi : ListHpiBase, IKdbRootItem
    {
        public ListHpi(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public Guid Uid
        {
            get { return HpiUid; }
        }
    }
}
