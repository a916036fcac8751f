using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using System.Data.SqlClient;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListGraphicNote : ListGraphicNoteBase
    {
        public ListGraphicNote(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
