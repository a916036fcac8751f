/*
 * Its only member is a constructor that hands a DataRow and an ObjectContext to its base class.
 */
using Neo.Core;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_SearchDosingSuggestionsSigs : NDD_SearchDosingSuggestionsSigsBase
    {
        protected internal NDD_SearchDosingSuggestionsSigs(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
