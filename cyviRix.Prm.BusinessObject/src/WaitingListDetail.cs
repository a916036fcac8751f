using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

using cyviRix.Prm.BusinessObject.Interfaces;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the WaitingListDetail table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// WaitingListDetail is a subclass of WaitingListDetailBase.
	/// </summary>
	public class WaitingListDetail : WaitingListDetailBase
	{
		#region Constructors

        /// <summary>
        /// Created by the object context from an existing DataRow. Columns come from
        /// WaitingListDetailBase.
        /// </summary>
        protected internal WaitingListDetail(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion
	}
}
