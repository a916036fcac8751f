using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the WebRegistration table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// WebRegistration is a subclass of WebRegistrationBase.
	/// </summary>
	public class WebRegistration : WebRegistrationBase
	{
		#region Constructors

        /// <summary>
        /// Created by the object context from an existing DataRow. Columns come from
        /// WebRegistrationBase.
        /// </summary>
        protected internal WebRegistration(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion
	}
}
