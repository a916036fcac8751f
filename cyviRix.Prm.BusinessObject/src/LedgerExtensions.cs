using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A collection of extension methods which help cope with some of the quirky variability of the Neo core.  
    /// These methods are intended to promote consistent access to common operations across the core library and in areas where 
    /// resolving parent child relationships across generic light weight ledger detail instances of different type.
    /// </summary>
    public static class LedgerExtensions
    {
        /// <summary>
        /// Sorts the list using the CreatedDateTime property.
        /// </summary>
        /// <param name="ledgerList"></param>
        /// <param name="sortDirection"></param>
        public static void SortByCreatedDate(this IEntityObjectList<AR_Ledger> ledgerList, SortDirection sortDirection)
        {
            // The sort is by the property name passed as a string, so renaming CreatedDateTime on
            // the entity breaks this only at run time.
            ledgerList.Sort("CreatedDateTime", sortDirection);
        }

        /// <summary>
        /// Eliminates the need to create and maintain custom comparer specific to AR_LedgerDetail versus any other through generic 
        /// sorting using the CreatedDateTime property.
        /// </summary>
        /// <param name="ledgerDetailList"></param>
        /// <param name="sortDirection"></param>
        public static void SortByCreatedDate(this IEntityObjectList<AR_LedgerDetail> ledgerDetailList, SortDirection sortDirection)
        {
            // Same string-keyed sort as the ledger overload; the property name must match the
            // ledger detail's CreatedDateTime column exactly.
            ledgerDetailList.Sort("CreatedDateTime", sortDirection);
        }
    }
}
