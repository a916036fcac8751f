using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the VitalMinMax table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// VitalMinMax is a subclass of VitalMinMaxBase.
	/// </summary>
	public class VitalMinMax : VitalMinMaxBase
	{
		#region Constructors

        /// <summary>
        /// Created by the object context from an existing DataRow. Limits and columns come from
        /// VitalMinMaxBase.
        /// </summary>
        protected internal VitalMinMax(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion
	}
}
