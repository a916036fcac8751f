using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the VisitWatchItem table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// VisitWatchItem is a subclass of VisitWatchItemBase.
	/// </summary>
	public class VisitWatchItem : VisitWatchItemBase
	{
		#region Constructors

        /// <summary>
        /// Created by the object context from an existing DataRow. Columns and rules come from
        /// VisitWatchItemBase.
        /// </summary>
        protected internal VisitWatchItem(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion
	}
}
