using Neo.Core;
using cyviRix.Framework.Interfaces;
using System.Data;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Exceptions;


namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListReferralSrc
	/// <summary>
	///      This table lists the values of ReferralSrc.
	///      
	///   Table: ListReferralSrc
	///   Primary Keys: ReferralSrcUid 
	/// </summary>
    public class ListReferralSrc : ListReferralSrcBase, IGenericList
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.ListReferralSrcFactory"/>
        /// to instantiate a new ListReferralSrc object.
		/// </summary>
        protected internal ListReferralSrc(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
    #endregion
}
