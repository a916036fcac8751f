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
    public class ListHpiCategory : ListHpiCategoryBase, IKdbRootItem
    {
        public ListHpiCategory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public Guid Uid
        {
            get { return HpiCategoryUid; }
        }
    }
}
