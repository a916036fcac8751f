using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the WaitingList table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// WaitingList is a subclass of WaitingListBase.
	/// </summary>
	public class WaitingList : WaitingListBase
	{
		
		#region Constructors

        /// <summary>
        /// Created by the object context from an existing DataRow. Columns and rules come from
        /// WaitingListBase.
        /// </summary>
        protected internal WaitingList(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
        }

		#endregion
	}
}
