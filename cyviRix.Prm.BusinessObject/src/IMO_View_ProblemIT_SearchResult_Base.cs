/*
 * Wraps a data row and object context as a problem search-result view entity.
 */
using Neo.Core;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    public class IMO_View_ProblemIT_SearchResult_Base : IMO_View_ProblemIT_SearchResult_BaseBase
    {
        protected internal IMO_View_ProblemIT_SearchResult_Base(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
